/*
 * Keeps both ends of each one-to-many link between an Asientos_cuentas_contables object and its
 * dependent objects in step, and logs those changes for change tracking. Every handler here
 * receives a collection-change event for one collection. It points each added object's matching
 * reference property at this instance and clears that property on each removed object that still
 * points here. When this instance is tracking changes, each added object is made to start tracking
 * too, and each addition or removal is logged on ChangeTracker under a string key naming the
 * collection. All handlers return at once while IsDeserializing is true; they differ only in item
 * type, reference property and key.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Runtime.Serialization;
    
    // KnownType lists the types the data-contract serializer may meet in this object's graph.
    // IsReference=true on the contract below makes it write a shared object once and refer back to
    // it, which the two-way links set by these handlers need, since a child pointing back at this
    // instance forms a cycle.
    [KnownType(typeof(Plantilla_repartos))]
    [KnownType(typeof(Facturas_simpl_lineas))]
    [KnownType(typeof(Formas_de_pago))]
    [KnownType(typeof(Liquidaciones_retenciones))]
    [KnownType(typeof(Retencione))]
    [KnownType(typeof(Fac_compra_lineas))]
    [KnownType(typeof(Fac_compra_ivas))]
    [KnownType(typeof(Iva))]
    [KnownType(typeof(Previsiones_lineas))]
    [KnownType(typeof(Cuentas_banco_empresa))]
    [KnownType(typeof(Movs_inmovilizado))]
    [KnownType(typeof(Series_facturas_compra))]
    [KnownType(typeof(Series_facturas_venta))]
    [KnownType(typeof(Asientos_linea))]
    [KnownType(typeof(Activo))]
    [KnownType(typeof(Copages_lineas))]
    [KnownType(typeof(Liquidaciones_lineas))]
    [KnownType(typeof(Alb_venta_lineas))]
    [KnownType(typeof(Alb_compra_lineas))]
    [KnownType(typeof(Pagos_cuenta))]
    [KnownType(typeof(Facturas_venta_lineas))]
    [KnownType(typeof(cartera_vencimientos))]
    [KnownType(typeof(Facturas_venta))]
    [KnownType(typeof(Fac_compra))]
    [KnownType(typeof(Articulo))]
    [KnownType(typeof(Parametro))]
    [KnownType(typeof(Liquidacione))]
    [KnownType(typeof(Movimientos_caja))]
    [KnownType(typeof(Terminale))]
    [KnownType(typeof(Persona))]
    [KnownType(typeof(Ped_compra_lineas))]
    [KnownType(typeof(Ped_venta_lineas))]
    [KnownType(typeof(Pres_venta_lineas))]
    [KnownType(typeof(Traspasos_lineas))]
    [KnownType(typeof(Alb_compra_lineas_impuestos))]
    [KnownType(typeof(Alb_venta_lineas_impuestos))]
    [KnownType(typeof(Contratos_venta_lineas_impuestos))]
    [KnownType(typeof(Fac_compra_lineas_impuestos))]
    [KnownType(typeof(Facturas_venta_lineas_impuestos))]
    [KnownType(typeof(Impuesto))]
    [KnownType(typeof(Ped_compra_lineas_impuestos))]
    [KnownType(typeof(Ped_venta_lineas_impuestos))]
    [KnownType(typeof(Pres_venta_lineas_impuestos))]
    [KnownType(typeof(Series_copages))]
    [global::System.Serializable()]
    [DataContractAttribute(IsReference=true)]
    public partial class Asientos_cuentas_contables: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Navigation Properties

        #endregion
        #region ChangeTracking
        #region ChangeTracking methods

        
        #endregion
        #region Association Fixup

        // Handles collection-change events for Cuentas_banco_empresa items, linking each through
        // its Asientos_cuentas_contables property and logging under the key
        // "Cuentas_banco_empresa". FixupCuentas_banco_empresa1 uses a different property and key,
        // so the two collections of the same item type stay apart.
        private void FixupCuentas_banco_empresa(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While this instance is being deserialized, no back-reference is set and nothing is
            // logged. The event is dropped, not queued, so collection changes made in that window
            // get no fix-up from this handler.
            if (IsDeserializing)
            {
                return;
            }
        
            // NewItems is null for a Remove and for a Reset, such as the one raised by
            // ObservableCollection.Clear, so this block runs only for Add, Replace and Move
            // events.
            if (e.NewItems != null)
            {
                // The typed foreach casts each element. An element of another type throws
                // InvalidCastException, and a null element throws NullReferenceException at the
                // assignment below.
                foreach (Cuentas_banco_empresa item in e.NewItems)
                {
                    // The back-reference is set before, and apart from, the tracking check, so the
                    // link exists even when change tracking is off.
                    item.Asientos_cuentas_contables = this;
                    // The tracking state read here is this instance's; when it is off, the
                    // addition leaves no log entry.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The added item is switched into tracking before it is recorded, so at
                        // logging time both ends are tracking; an item that already tracks is left
                        // as it is.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
        
                        // The key string names the collection in the log. It must differ from
                        // "Cuentas_banco_empresa1" so that entries for the two collections of this
                        // type are not mixed.
                        ChangeTracker.RecordAdditionToCollectionProperties("Cuentas_banco_empresa", item);
                    }
                }
            }
        
            // OldItems is null for a plain Add and for a Reset. For a Replace both lists are set
            // and additions run first, so an object that is both old and new ends with its
            // property null after this block.
            if (e.OldItems != null)
            {
                foreach (Cuentas_banco_empresa item in e.OldItems)
                {
                    // Only a reference that still points at this instance is cleared. Example: an
                    // item moves from A's collection to B's, and B's add runs first; the item's
                    // Asientos_cuentas_contables is then B, this check fails, and the link to B
                    // survives.
                    if (ReferenceEquals(item.Asientos_cuentas_contables, this))
                    {
                        item.Asientos_cuentas_contables = null;
                    }
        
                    // The removal is logged even when the check above found the reference pointing
                    // elsewhere. The removed item's own tracking state is not changed.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Cuentas_banco_empresa", item);
                    }
                }
            }
        }

        // Second link between these two types: writes the item's Asientos_cuentas_contables1
        // property and logs under "Cuentas_banco_empresa1". One Cuentas_banco_empresa object can
        // therefore point at two different Asientos_cuentas_contables instances at once.
        private void FixupCuentas_banco_empresa1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Cuentas_banco_empresa item in e.NewItems)
                {
                    // Writing the 1-suffixed property leaves the item's unsuffixed
                    // Asientos_cuentas_contables as it was, so membership here says nothing about
                    // the other collection.
                    item.Asientos_cuentas_contables1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
        
                        ChangeTracker.RecordAdditionToCollectionProperties("Cuentas_banco_empresa1", item);
                    }
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Cuentas_banco_empresa item in e.OldItems)
                {
                    // The check reads the same property that the add branch writes. Any edit to
                    // the property name has to change both places to keep add and remove
                    // symmetric.
                    if (ReferenceEquals(item.Asientos_cuentas_contables1, this))
                    {
                        item.Asientos_cuentas_contables1 = null;
                    }
        
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Cuentas_banco_empresa1", item);
                    }
                }
            }
        }

        // First of three handlers for Movs_inmovilizado items. This one pairs the item's
        // Asientos_cuentas_contables property with the key "Movs_inmovilizado".
        private void FixupMovs_inmovilizado(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                // An event can carry more than one new item. Each is linked, started and logged on
                // its own, in list order.
                foreach (Movs_inmovilizado item in e.NewItems)
                {
                    item.Asientos_cuentas_contables = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
        
                        ChangeTracker.RecordAdditionToCollectionProperties("Movs_inmovilizado", item);
                    }
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Movs_inmovilizado item in e.OldItems)
                {
                    // An item whose property was already nulled, or reassigned to another
                    // instance, is left as found.
                    if (ReferenceEquals(item.Asientos_cuentas_contables, this))
                    {
                        item.Asientos_cuentas_contables = null;
                    }
        
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Movs_inmovilizado", item);
                    }
                }
            }
        }

        // Second Movs_inmovilizado link: property Asientos_cuentas_contables1, key
        // "Movs_inmovilizado1".
        private void FixupMovs_inmovilizado1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Movs_inmovilizado item in e.NewItems)
                {
                    // Adding one item to both this collection and the one handled by
                    // FixupMovs_inmovilizado sets two different properties to this instance.
                    // Neither handler clears the property the other one sets.
                    item.Asientos_cuentas_contables1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
        
                        ChangeTracker.RecordAdditionToCollectionProperties("Movs_inmovilizado1", item);
                    }
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Movs_inmovilizado item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables1, this))
                    {
                        item.Asientos_cuentas_contables1 = null;
                    }
        
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Movs_inmovilizado1", item);
                    }
                }
            }
        }

        // Third Movs_inmovilizado link, using Asientos_cuentas_contables2 and the key
        // "Movs_inmovilizado2". As in the other handlers, the property suffix and the key suffix
        // match.
        private void FixupMovs_inmovilizado2(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Movs_inmovilizado item in e.NewItems)
                {
                    item.Asientos_cuentas_contables2 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
        
                        // Logged after the item's StartTracking call, so the item is already
                        // tracking when its addition is recorded.
                        ChangeTracker.RecordAdditionToCollectionProperties("Movs_inmovilizado2", item);
                    }
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Movs_inmovilizado item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables2, this))
                    {
                        item.Asientos_cuentas_contables2 = null;
                    }
        
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Movs_inmovilizado2", item);
                    }
                }
            }
        }

        // Links Series_facturas_compra items through their Asientos_cuentas_contables property and
        // logs them under "Series_facturas_compra". It is the only handler here for this item
        // type.
        private void FixupSeries_facturas_compra(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Checked before anything else, so a deserializing instance never touches its items or
            // its tracker.
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Series_facturas_compra item in e.NewItems)
                {
                    item.Asientos_cuentas_contables = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
        
                        ChangeTracker.RecordAdditionToCollectionProperties("Series_facturas_compra", item);
                    }
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Series_facturas_compra item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables, this))
                    {
                        item.Asientos_cuentas_contables = null;
                    }
        
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Series_facturas_compra", item);
                    }
                }
            }
        }

        // Same steps as FixupSeries_facturas_compra for Series_facturas_venta items, with the same
        // property name and a key equal to the type name.
        private void FixupSeries_facturas_venta(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Series_facturas_venta item in e.NewItems)
                {
                    item.Asientos_cuentas_contables = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
        
                        ChangeTracker.RecordAdditionToCollectionProperties("Series_facturas_venta", item);
                    }
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Series_facturas_venta item in e.OldItems)
                {
                    // Guards the clear so that a Series_facturas_venta already reassigned to
                    // another instance keeps that reference.
                    if (ReferenceEquals(item.Asientos_cuentas_contables, this))
                    {
                        item.Asientos_cuentas_contables = null;
                    }
        
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Series_facturas_venta", item);
                    }
                }
            }
        }

        // Links Asientos_linea items through Asientos_cuentas_contables under the key
        // "Asientos_linea". FixupAsientos_linea1 covers the second link between these two types.
        private void FixupAsientos_linea(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Asientos_linea item in e.NewItems)
                {
                    item.Asientos_cuentas_contables = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
        
                        ChangeTracker.RecordAdditionToCollectionProperties("Asientos_linea", item);
                    }
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Asientos_linea item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables, this))
                    {
                        item.Asientos_cuentas_contables = null;
                    }
        
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Asientos_linea", item);
                    }
                }
            }
        }

        // Second Asientos_linea link: property Asientos_cuentas_contables1, key "Asientos_linea1".
        private void FixupAsientos_linea1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Asientos_linea item in e.NewItems)
                {
                    item.Asientos_cuentas_contables1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
        
                        ChangeTracker.RecordAdditionToCollectionProperties("Asientos_linea1", item);
                    }
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Asientos_linea item in e.OldItems)
                {
                    // Compares with the 1-suffixed property, so removing an item here never clears
                    // the link recorded by FixupAsientos_linea.
                    if (ReferenceEquals(item.Asientos_cuentas_contables1, this))
                    {
                        item.Asientos_cuentas_contables1 = null;
                    }
        
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Asientos_linea1", item);
                    }
                }
            }
        }

        // First of five handlers for Activo items; the keys are "Activos", "Activos1", "Activos2",
        // "Activos3" and "Activos11". Each key uses the plural while the item type is Activo, and
        // each is paired with its own reference property on Activo.
        private void FixupActivos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Activo item in e.NewItems)
                {
                    // Adding an Activo that already points at another Asientos_cuentas_contables
                    // overwrites that property. This method does not touch the previous owner's
                    // collection.
                    item.Asientos_cuentas_contables = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
        
                        ChangeTracker.RecordAdditionToCollectionProperties("Activos", item);
                    }
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Activo item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables, this))
                    {
                        item.Asientos_cuentas_contables = null;
                    }
        
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Activos", item);
                    }
                }
            }
        }

        // Second Activo link: property Asientos_cuentas_contables1, key "Activos1".
        private void FixupActivos1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Activo item in e.NewItems)
                {
                    item.Asientos_cuentas_contables1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
        
                        ChangeTracker.RecordAdditionToCollectionProperties("Activos1", item);
                    }
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Activo item in e.OldItems)
                {
                    // A removed Activo keeps its other Asientos_cuentas_contables references; only
                    // the 1-suffixed one is checked and cleared.
                    if (ReferenceEquals(item.Asientos_cuentas_contables1, this))
                    {
                        item.Asientos_cuentas_contables1 = null;
                    }
        
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Activos1", item);
                    }
                }
            }
        }

        // Third Activo link: property Asientos_cuentas_contables2, key "Activos2".
        private void FixupActivos2(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Activo item in e.NewItems)
                {
                    item.Asientos_cuentas_contables2 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
        
                        // The key "Activos2" keeps this collection's log entries separate from
                        // those of the other Activo collections.
                        ChangeTracker.RecordAdditionToCollectionProperties("Activos2", item);
                    }
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Activo item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables2, this))
                    {
                        item.Asientos_cuentas_contables2 = null;
                    }
        
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Activos2", item);
                    }
                }
            }
        }

        // Links Copages_lineas items through Asientos_cuentas_contables and logs them under
        // "Copages_lineas".
        private void FixupCopages_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Copages_lineas item in e.NewItems)
                {
                    item.Asientos_cuentas_contables = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // StartTracking is called only on the item. This instance's own
                            // tracking state is read here, never changed.
                            item.StartTracking();
                        }
        
                        ChangeTracker.RecordAdditionToCollectionProperties("Copages_lineas", item);
                    }
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Copages_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables, this))
                    {
                        item.Asientos_cuentas_contables = null;
                    }
        
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Copages_lineas", item);
                    }
                }
            }
        }

        // Links Liquidaciones_lineas items through Asientos_cuentas_contables and logs them under
        // "Liquidaciones_lineas"; the steps match FixupCopages_lineas line for line.
        private void FixupLiquidaciones_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Liquidaciones_lineas item in e.NewItems)
                {
                    item.Asientos_cuentas_contables = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
        
                        ChangeTracker.RecordAdditionToCollectionProperties("Liquidaciones_lineas", item);
                    }
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Liquidaciones_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables, this))
                    {
                        item.Asientos_cuentas_contables = null;
                    }
        
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Liquidaciones_lineas", item);
                    }
                }
            }
        }

        // Links Alb_venta_lineas items through Asientos_cuentas_contables and logs them under
        // "Alb_venta_lineas".
        private void FixupAlb_venta_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Alb_venta_lineas item in e.NewItems)
                {
                    item.Asientos_cuentas_contables = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
        
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_venta_lineas", item);
                    }
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Alb_venta_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables, this))
                    {
                        item.Asientos_cuentas_contables = null;
                    }
        
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_venta_lineas", item);
                    }
                }
            }
        }

        // Links Alb_compra_lineas items through Asientos_cuentas_contables and logs them under
        // "Alb_compra_lineas", mirroring FixupAlb_venta_lineas.
        private void FixupAlb_compra_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Alb_compra_lineas item in e.NewItems)
                {
                    item.Asientos_cuentas_contables = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
        
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_compra_lineas", item);
                    }
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Alb_compra_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables, this))
                    {
                        item.Asientos_cuentas_contables = null;
                    }
        
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_compra_lineas", item);
                    }
                }
            }
        }

        // Links Pagos_cuenta items through Asientos_cuentas_contables and logs them under
        // "Pagos_cuenta".
        private void FixupPagos_cuenta(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Pagos_cuenta item in e.NewItems)
                {
                    item.Asientos_cuentas_contables = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
        
                        ChangeTracker.RecordAdditionToCollectionProperties("Pagos_cuenta", item);
                    }
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Pagos_cuenta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables, this))
                    {
                        item.Asientos_cuentas_contables = null;
                    }
        
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Pagos_cuenta", item);
                    }
                }
            }
        }

        // Fourth Activo link: property Asientos_cuentas_contables3, key "Activos3". It sits apart
        // from the other Activo handlers, but the order of methods has no effect on behavior.
        private void FixupActivos3(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Activo item in e.NewItems)
                {
                    item.Asientos_cuentas_contables3 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
        
                        ChangeTracker.RecordAdditionToCollectionProperties("Activos3", item);
                    }
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Activo item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables3, this))
                    {
                        item.Asientos_cuentas_contables3 = null;
                    }
        
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Activos3", item);
                    }
                }
            }
        }

        // Fifth Activo link. The suffix is 11, not 4: the key "Activos11" and the property
        // Asientos_cuentas_contables11 go together exactly as written, and renaming one without
        // the other would split add and remove from their log entries.
        private void FixupActivos11(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Activo item in e.NewItems)
                {
                    item.Asientos_cuentas_contables11 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
        
                        ChangeTracker.RecordAdditionToCollectionProperties("Activos11", item);
                    }
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Activo item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables11, this))
                    {
                        item.Asientos_cuentas_contables11 = null;
                    }
        
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Activos11", item);
                    }
                }
            }
        }

        // Links Facturas_venta_lineas items through Asientos_cuentas_contables and logs them under
        // "Facturas_venta_lineas".
        private void FixupFacturas_venta_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Facturas_venta_lineas item in e.NewItems)
                {
                    item.Asientos_cuentas_contables = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
        
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_venta_lineas", item);
                    }
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Facturas_venta_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables, this))
                    {
                        item.Asientos_cuentas_contables = null;
                    }
        
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_venta_lineas", item);
                    }
                }
            }
        }

        // First of three cartera_vencimientos links: property Asientos_cuentas_contables, key
        // "cartera_vencimientos". The key keeps the lowercase spelling of the type name exactly.
        private void Fixupcartera_vencimientos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (cartera_vencimientos item in e.NewItems)
                {
                    item.Asientos_cuentas_contables = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
        
                        ChangeTracker.RecordAdditionToCollectionProperties("cartera_vencimientos", item);
                    }
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (cartera_vencimientos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables, this))
                    {
                        item.Asientos_cuentas_contables = null;
                    }
        
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("cartera_vencimientos", item);
                    }
                }
            }
        }

        // Second cartera_vencimientos link: property Asientos_cuentas_contables1, key
        // "cartera_vencimientos1".
        private void Fixupcartera_vencimientos1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (cartera_vencimientos item in e.NewItems)
                {
                    item.Asientos_cuentas_contables1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
        
                        ChangeTracker.RecordAdditionToCollectionProperties("cartera_vencimientos1", item);
                    }
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (cartera_vencimientos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables1, this))
                    {
                        item.Asientos_cuentas_contables1 = null;
                    }
        
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("cartera_vencimientos1", item);
                    }
                }
            }
        }

        // Third cartera_vencimientos link: property Asientos_cuentas_contables2, key
        // "cartera_vencimientos2". One item can sit in all three collections, with each property
        // pointing here.
        private void Fixupcartera_vencimientos2(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (cartera_vencimientos item in e.NewItems)
                {
                    item.Asientos_cuentas_contables2 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
        
                        ChangeTracker.RecordAdditionToCollectionProperties("cartera_vencimientos2", item);
                    }
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (cartera_vencimientos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables2, this))
                    {
                        item.Asientos_cuentas_contables2 = null;
                    }
        
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("cartera_vencimientos2", item);
                    }
                }
            }
        }

        // Links Facturas_venta items through Asientos_cuentas_contables and logs them under
        // "Facturas_venta".
        private void FixupFacturas_venta(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Facturas_venta item in e.NewItems)
                {
                    item.Asientos_cuentas_contables = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
        
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_venta", item);
                    }
                }
            }
        
            // With tracking off, a removed Facturas_venta is only detached by the reference check
            // below; no removal is logged.
            if (e.OldItems != null)
            {
                foreach (Facturas_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables, this))
                    {
                        item.Asientos_cuentas_contables = null;
                    }
        
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_venta", item);
                    }
                }
            }
        }

        // Links Fac_compra items through Asientos_cuentas_contables and logs them under
        // "Fac_compra".
        private void FixupFac_compra(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Fac_compra item in e.NewItems)
                {
                    item.Asientos_cuentas_contables = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
        
                        ChangeTracker.RecordAdditionToCollectionProperties("Fac_compra", item);
                    }
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Fac_compra item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables, this))
                    {
                        item.Asientos_cuentas_contables = null;
                    }
        
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fac_compra", item);
                    }
                }
            }
        }

        // Links Articulo items through Asientos_cuentas_contables under the plural key
        // "Articulos", which follows the collection rather than the item type.
        private void FixupArticulos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            // Example: adding an untracked Articulo while this instance tracks sets the Articulo's
            // reference to this instance, starts its tracking, then logs one addition under
            // "Articulos". With tracking off, only the reference is set.
            if (e.NewItems != null)
            {
                foreach (Articulo item in e.NewItems)
                {
                    item.Asientos_cuentas_contables = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
        
                        ChangeTracker.RecordAdditionToCollectionProperties("Articulos", item);
                    }
                }
            }
        
            // Example: removing an Articulo whose Asientos_cuentas_contables is this instance sets
            // that property to null and, with tracking on, logs one removal under "Articulos".
            // Removing one that already points elsewhere only logs the removal.
            if (e.OldItems != null)
            {
                foreach (Articulo item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables, this))
                    {
                        item.Asientos_cuentas_contables = null;
                    }
        
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulos", item);
                    }
                }
            }
        }

        #endregion
        #endregion
    }
}
