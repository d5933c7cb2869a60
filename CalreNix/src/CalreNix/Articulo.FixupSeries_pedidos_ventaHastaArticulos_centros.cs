/*
 * Keeps both ends of each Articulo relationship consistent when one end changes, and records those
 * changes in the change tracker. The reference fixups take the previously related entity and
 * remove this article from its matching collection. They then add the article to the new entity's
 * collection, copy the new entity's key into the matching foreign-key property, and store or drop
 * the prior value in ChangeTracker.OriginalValues. The collection fixups match the
 * NotifyCollectionChangedEventHandler signature: they point each added item's back-reference at
 * this article and clear it on removed items, recording additions and removals while tracking is
 * on. All of them return at once while IsDeserializing is true, and three of them also subscribe
 * or unsubscribe the child's HandleCascadeDelete on this tracker's ObjectStateChanging event.
 */
namespace CalreNix
{
    using System;
    using System.Collections.Generic;
    using System.Collections.Specialized;
    using System.ComponentModel;
    
    public partial class Articulo : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Navigation Fixup
    
        /// <summary>
        /// Called with the value Series_pedidos_venta held before it changed; the property already
        /// holds the new value. skipKeys set to true leaves Fk_serie_ped_venta untouched when the
        /// new value is null, so the navigation can be detached without clearing the stored key.
        /// </summary>
        private void FixupSeries_pedidos_venta(Series_pedidos_venta previousValue, bool skipKeys = false)
        {
            // While deserializing, the whole fixup is skipped, so collections, keys and original
            // values are left exactly as they were read in.
            if (IsDeserializing)
            {
                return;
            }
        
            // The Contains test makes removal a no-op when the old series no longer lists this
            // article, so a repeated or partial fixup does not fail.
            if (previousValue != null  && previousValue.Articulos.Contains(this))
            {
                previousValue.Articulos.Remove(this);
            }
        
            if (this.Series_pedidos_venta != null)
            {
                // The new series gets this article in its Articulos collection, so both ends agree
                // before the key is copied below.
                this.Series_pedidos_venta.Articulos.Add(this);
                // The foreign key follows the navigation: it takes the series' Serie value, not a
                // separate key passed in.
                Fk_serie_ped_venta = this.Series_pedidos_venta.Serie;
            }
            else if (!skipKeys)
            {
                // Reached only when the navigation is null and skipKeys is false; a null
                // navigation with skipKeys true keeps whatever key was already set.
                Fk_serie_ped_venta = null;
            }
        
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the stored original equals the current value, the property is back where it
                // started and its entry is dropped. For example, changing from A to B records A;
                // changing back from B to A finds A stored, matches it and removes the entry, so
                // the property no longer shows as changed.
                if (ChangeTracker.OriginalValues.ContainsKey("Series_pedidos_venta")
                    && (ChangeTracker.OriginalValues["Series_pedidos_venta"] == this.Series_pedidos_venta))
                {
                    ChangeTracker.OriginalValues.Remove("Series_pedidos_venta");
                }
                else
                {
                    // Otherwise the value this property held before the current change is handed
                    // to RecordOriginalValue under the property's name.
                    ChangeTracker.RecordOriginalValue("Series_pedidos_venta", previousValue);
                }
                // When this article is tracked, a related series that is not yet tracked is
                // started, so the graph reachable from a tracked entity is tracked too.
                if (this.Series_pedidos_venta != null && !this.Series_pedidos_venta.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Series_pedidos_venta.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps as the series fixup, for the Marca relationship: the article joins
        /// Marca.Articulos and Fk_marca takes the brand's Codigo.
        /// </summary>
        private void FixupMarca(Marca previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (previousValue != null  && previousValue.Articulos.Contains(this))
            {
                previousValue.Articulos.Remove(this);
            }
        
            if (this.Marca != null)
            {
                this.Marca.Articulos.Add(this);
                Fk_marca = this.Marca.Codigo;
            }
            else if (!skipKeys)
            {
                // default(Nullable<int>) is null, so this clears the key the same way the other
                // fixups assign null.
                Fk_marca = default(Nullable<int>);
            }
        
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Marca")
                    && (ChangeTracker.OriginalValues["Marca"] == this.Marca))
                {
                    ChangeTracker.OriginalValues.Remove("Marca");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Marca", previousValue);
                }
                if (this.Marca != null && !this.Marca.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Marca.StartTracking();
                }
            }
        }

        /// <summary>
        /// Same steps for the Persona relationship kept through Persona.Articulos; the person's
        /// Codigo goes into Fk_proveedor_habitual.
        /// </summary>
        private void FixupPersona(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (previousValue != null  && previousValue.Articulos.Contains(this))
            {
                previousValue.Articulos.Remove(this);
            }
        
            if (this.Persona != null)
            {
                this.Persona.Articulos.Add(this);
                Fk_proveedor_habitual = this.Persona.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_proveedor_habitual = null;
            }
        
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                    && (ChangeTracker.OriginalValues["Persona"] == this.Persona))
                {
                    ChangeTracker.OriginalValues.Remove("Persona");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona", previousValue);
                }
                if (this.Persona != null && !this.Persona.ChangeTracker.ChangeTrackingEnabled)
                {
                    this.Persona.StartTracking();
                }
            }
        }

        /// <summary>
        /// A second relationship to the Persona type, kept apart from FixupPersona by using the
        /// Articulos1 collection and the Fk_cliente_habitual key. One person can therefore list the
        /// same article in both collections through two independent links.
        /// </summary>
        private void FixupPersona1(Persona previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            // Only Articulos1 is touched here; the person's Articulos collection belongs to
            // FixupPersona and is left alone.
            if (previousValue != null  && previousValue.Articulos1.Contains(this))
            {
                previousValue.Articulos1.Remove(this);
            }
        
            if (Persona1 != null)
            {
                Persona1.Articulos1.Add(this);
                Fk_cliente_habitual = Persona1.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cliente_habitual = null;
            }
        
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Original values are keyed by the property name "Persona1", separate from
                // "Persona", so the two links are tracked independently.
                if (ChangeTracker.OriginalValues.ContainsKey("Persona1")
                    && (ChangeTracker.OriginalValues["Persona1"] == Persona1))
                {
                    ChangeTracker.OriginalValues.Remove("Persona1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona1", previousValue);
                }
                if (Persona1 != null && !Persona1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona1.StartTracking();
                }
            }
        }

        /// <summary>
        /// Fixup for the Asientos_cuentas_contables11 link, kept through the Articulos11
        /// collection; the account's Codigo goes into Fk_cuenta_devoluciones_compras.
        /// </summary>
        private void FixupAsientos_cuentas_contables11(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (previousValue != null  && previousValue.Articulos11.Contains(this))
            {
                previousValue.Articulos11.Remove(this);
            }
        
            if (Asientos_cuentas_contables11 != null)
            {
                Asientos_cuentas_contables11.Articulos11.Add(this);
                Fk_cuenta_devoluciones_compras = Asientos_cuentas_contables11.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cuenta_devoluciones_compras = null;
            }
        
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables11")
                    && (ChangeTracker.OriginalValues["Asientos_cuentas_contables11"] == Asientos_cuentas_contables11))
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables11");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables11", previousValue);
                }
                if (Asientos_cuentas_contables11 != null && !Asientos_cuentas_contables11.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_cuentas_contables11.StartTracking();
                }
            }
        }

        /// <summary>
        /// Fixup for the Asientos_cuentas_contables21 link, kept through the Articulos21
        /// collection; the account's Codigo goes into Fk_cuenta_devoluciones_ventas. It stays
        /// independent of the ...11 link even when both point at the same account.
        /// </summary>
        private void FixupAsientos_cuentas_contables21(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (previousValue != null  && previousValue.Articulos21.Contains(this))
            {
                previousValue.Articulos21.Remove(this);
            }
        
            if (Asientos_cuentas_contables21 != null)
            {
                Asientos_cuentas_contables21.Articulos21.Add(this);
                Fk_cuenta_devoluciones_ventas = Asientos_cuentas_contables21.Codigo;
            }
            else if (!skipKeys)
            {
                Fk_cuenta_devoluciones_ventas = null;
            }
        
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables21")
                    && (ChangeTracker.OriginalValues["Asientos_cuentas_contables21"] == Asientos_cuentas_contables21))
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables21");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables21", previousValue);
                }
                if (Asientos_cuentas_contables21 != null && !Asientos_cuentas_contables21.ChangeTracker.ChangeTrackingEnabled)
                {
                    Asientos_cuentas_contables21.StartTracking();
                }
            }
        }

        /// <summary>
        /// Collection-change handler for Actualizacion_tarifas_articulo; sender is not read. The
        /// event arguments may carry both new and old items, as on a replace, and both lists are
        /// processed in that order.
        /// </summary>
        private void FixupActualizacion_tarifas_articulo(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            // NewItems is null for removals and resets, so this block runs only when items were
            // added.
            if (e.NewItems != null)
            {
                foreach (Actualizacion_tarifas_articulo item in e.NewItems)
                {
                    // Setting the item's back-reference ties the child to this article from its
                    // side as well.
                    item.Articulo = this;
                    // Tracking of the child and recording of the addition happen only when this
                    // article is tracked; an untracked article leaves the child's tracking state
                    // as it was.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The addition is recorded under the collection's property name, which is
                        // how a tracked add is told apart from the unchanged contents.
                        ChangeTracker.RecordAdditionToCollectionProperties("Actualizacion_tarifas_articulo", item);
                    }
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Actualizacion_tarifas_articulo item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here, so an item
                    // already moved to another article keeps its new owner.
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Removals are recorded whether or not the item's back-reference was
                        // cleared above.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Actualizacion_tarifas_articulo", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// For Alb_compra_lineas the item's Articulo2 property is the back-reference for this
        /// collection. The three Alb_compra_lineas collections each pair with a different
        /// reference: Alb_compra_lineas with Articulo2, Alb_compra_lineas1 with Articulo,
        /// Alb_compra_lineas2 with Articulo1.
        /// </summary>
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
                    item.Articulo2 = this;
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
                    // Only Articulo2 is compared and cleared; the line's other article references
                    // belong to the other two collections.
                    if (ReferenceEquals(item.Articulo2, this))
                    {
                        item.Articulo2 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_compra_lineas", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handler for Alb_compra_lineas1, whose back-reference on the line is Articulo; changes
        /// are recorded under "Alb_compra_lineas1".
        /// </summary>
        private void FixupAlb_compra_lineas1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Alb_compra_lineas item in e.NewItems)
                {
                    item.Articulo = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_compra_lineas1", item);
                    }
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Alb_compra_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_compra_lineas1", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handler for Alb_compra_lineas2, whose back-reference on the line is Articulo1; changes
        /// are recorded under "Alb_compra_lineas2".
        /// </summary>
        private void FixupAlb_compra_lineas2(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Alb_compra_lineas item in e.NewItems)
                {
                    item.Articulo1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_compra_lineas2", item);
                    }
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Alb_compra_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo1, this))
                    {
                        item.Articulo1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_compra_lineas2", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handler for Alb_compra_previo_lineas; the item's Articulo property is the
        /// back-reference.
        /// </summary>
        private void FixupAlb_compra_previo_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Alb_compra_previo_lineas item in e.NewItems)
                {
                    item.Articulo = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_compra_previo_lineas", item);
                    }
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Alb_compra_previo_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_compra_previo_lineas", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handler for Alb_liq_lin; here the back-reference on the item is Articulo1, not Articulo.
        /// </summary>
        private void FixupAlb_liq_lin(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Alb_liq_lin item in e.NewItems)
                {
                    item.Articulo1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_liq_lin", item);
                    }
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Alb_liq_lin item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo1, this))
                    {
                        item.Articulo1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_liq_lin", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handler for Alb_venta_lineas, paired with the line's Articulo reference.
        /// </summary>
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
                    item.Articulo = this;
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
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_venta_lineas", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handler for Alb_venta_lineas1, paired with the line's Articulo1 reference, so one sales
        /// line can point at two articles through two collections.
        /// </summary>
        private void FixupAlb_venta_lineas1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Alb_venta_lineas item in e.NewItems)
                {
                    item.Articulo1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_venta_lineas1", item);
                    }
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Alb_venta_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo1, this))
                    {
                        item.Articulo1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_venta_lineas1", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handler for Archivo_RVC; the item's Articulo property is the back-reference.
        /// </summary>
        private void FixupArchivo_RVC(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Archivo_RVC item in e.NewItems)
                {
                    item.Articulo = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Archivo_RVC", item);
                    }
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Archivo_RVC item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Archivo_RVC", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handler for Articulos_agrupaciones, which adds cascade-delete wiring on top of the usual
        /// back-reference and tracking steps.
        /// </summary>
        private void FixupArticulos_agrupaciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Articulos_agrupaciones item in e.NewItems)
                {
                    item.Articulo = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Articulos_agrupaciones", item);
                    }
                    // Subscribed on every add, whether tracking is on or not, so a state change of
                    // this article reaches the child's HandleCascadeDelete. An item added twice is
                    // subscribed twice, and each removal below unsubscribes one of those.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Articulos_agrupaciones item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulos_agrupaciones", item);
                        // An item still in the Added state is only recorded as removed; any other
                        // state is marked deleted, so removing it from the collection also deletes
                        // it.
                        if (item.ChangeTracker.State != ObjectState.Added)
                        {
                            item.MarkAsDeleted();
                        }
                    }
                    // Unsubscribing on removal balances the subscription made on add, so a removed
                    // child no longer reacts to this article's state changes.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Self-referencing collection: its items are other Articulo instances, and this article
        /// becomes each item's Articulo1.
        /// </summary>
        private void FixupArticulos1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Articulo item in e.NewItems)
                {
                    // Setting Articulo1 on the item runs that item's own property logic, so the
                    // child article updates its side of the link.
                    item.Articulo1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Articulos1", item);
                    }
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Articulo item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo1, this))
                    {
                        item.Articulo1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulos1", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Second self-referencing collection, paired with the item's Articulo2 and recorded under
        /// "Articulos11", independent of Articulos1.
        /// </summary>
        private void FixupArticulos11(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Articulo item in e.NewItems)
                {
                    item.Articulo2 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Articulos11", item);
                    }
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Articulo item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo2, this))
                    {
                        item.Articulo2 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulos11", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handler for Articulos_campos_usuario, with the same cascade-delete wiring as
        /// Articulos_agrupaciones.
        /// </summary>
        private void FixupArticulos_campos_usuario(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Articulos_campos_usuario item in e.NewItems)
                {
                    item.Articulo = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Articulos_campos_usuario", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Articulos_campos_usuario item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulos_campos_usuario", item);
                        // Items in the Added state are not marked deleted; only the removal from
                        // the collection is recorded for them.
                        if (item.ChangeTracker.State != ObjectState.Added)
                        {
                            item.MarkAsDeleted();
                        }
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Handler for Articulos_centros; it subscribes and unsubscribes HandleCascadeDelete like
        /// the two handlers above.
        /// </summary>
        private void FixupArticulos_centros(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
        
            if (e.NewItems != null)
            {
                foreach (Articulos_centros item in e.NewItems)
                {
                    item.Articulo = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Articulos_centros", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
        
            if (e.OldItems != null)
            {
                foreach (Articulos_centros item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Only the removal is recorded here; the item's own state is not changed
                        // by this handler.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulos_centros", item);
                    }
                    // Unsubscribed whether or not tracking is on, matching the unconditional
                    // subscription made when the item was added.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        #endregion
    }
}
