/*
 * Keeps the two-way links between an Articulo and the items of its child collections in step, and
 * reports changes in collection membership to the Articulo's change tracker. Each private method
 * has the shape of a collection-changed handler for one named collection. Items in NewItems get
 * their matching back-reference set to this Articulo and, when tracking is on, are made to track
 * and are recorded as additions. Items in OldItems lose that back-reference only if it still
 * points here, and are recorded as removals. Every handler does nothing while IsDeserializing is
 * true.
 */
namespace CalreNix
{
    using System.ComponentModel;

    public partial class Articulo : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Pairs the Fac_compra_lineas2 collection with the item's Articulo1 reference, so the
        /// collection suffix and the reference suffix differ. The sender argument is never read;
        /// only the event arguments drive the work.
        /// </summary>
        private void FixupFac_compra_lineas2(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // While the object graph is being deserialized, links and tracker state are left
            // alone. Rebuilding the collections therefore neither rewrites back-references nor
            // records the loaded items as new additions.
            if (IsDeserializing)
            {
                return;
            }
            // NewItems is null for actions that add nothing, such as Remove. For a Reset both
            // lists are null, so a cleared collection changes no item's Articulo1 and records
            // nothing.
            if (e.NewItems != null)
            {
                // The foreach casts each element of the non-generic NewItems list to
                // Fac_compra_lineas. An element of another type throws InvalidCastException
                // partway through, after the earlier items have already been linked.
                foreach (Fac_compra_lineas item in e.NewItems)
                {
                    // The back-reference is set before any tracking step, and whether or not this
                    // Articulo is tracking, so the link exists even when nothing is recorded.
                    item.Articulo1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // An item that is not yet tracking is switched on only while this Articulo
                        // tracks. An item that already tracks is left as it is, so StartTracking
                        // is not called on it again.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The addition goes to this Articulo's tracker, keyed by the literal
                        // collection name rather than by the item's Articulo1 property name.
                        ChangeTracker.RecordAdditionToCollectionProperties("Fac_compra_lineas2", item);
                    }
                }
            }
            // In a Replace both lists are set, and this method links the new items before it
            // unlinks the old ones.
            if (e.OldItems != null)
            {
                foreach (Fac_compra_lineas item in e.OldItems)
                {
                    // The reference check keeps an item that now points at another Articulo from
                    // being detached from it. Only a link that still targets this instance is
                    // cleared.
                    if (ReferenceEquals(item.Articulo1, this))
                    {
                        item.Articulo1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The removal is recorded even when the back-reference was not cleared,
                        // and the item's own tracking is not stopped.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fac_compra_lineas2", item);
                    }
                }
            }
        }
        /// <summary>
        /// Handles the Facturas_simpl_lineas collection, whose items link back through their
        /// Articulo property. These items also have an Articulo1 reference, which
        /// FixupFacturas_simpl_lineas1 manages, so one item can sit in both of this Articulo's
        /// collections.
        /// </summary>
        private void FixupFacturas_simpl_lineas(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Facturas_simpl_lineas item in e.NewItems)
                {
                    // Setting Articulo here overwrites any link the item had through that same
                    // property to a different Articulo.
                    item.Articulo = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_simpl_lineas", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Facturas_simpl_lineas item in e.OldItems)
                {
                    // Example: an item moved from Articulo A to Articulo B already has Articulo
                    // pointing at B when A's collection reports the removal. A sees a different
                    // reference and leaves the item on B.
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_simpl_lineas", item);
                    }
                }
            }
        }
        /// <summary>
        /// Does the same steps as FixupFacturas_simpl_lineas but works on the item's Articulo1
        /// property and the Facturas_simpl_lineas1 name. Changing one of the pair without the other
        /// makes the two collections behave differently.
        /// </summary>
        private void FixupFacturas_simpl_lineas1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // The early return also skips the tracker, so nothing done during deserialization is
            // recorded as a change.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Facturas_simpl_lineas item in e.NewItems)
                {
                    item.Articulo1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Recording happens once per item. Adding three items in one event gives
                        // three separate additions under Facturas_simpl_lineas1.
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_simpl_lineas1", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Facturas_simpl_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo1, this))
                    {
                        // Only Articulo1 is compared and cleared; the item's Articulo link from
                        // the other collection is untouched.
                        item.Articulo1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_simpl_lineas1", item);
                    }
                }
            }
        }
        /// <summary>
        /// Links items through Articulo1, not Articulo, even though the collection name has no
        /// suffix. FixupFacturas_venta_lineas1 uses Articulo2 for the suffixed collection.
        /// </summary>
        private void FixupFacturas_venta_lineas(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Facturas_venta_lineas item in e.NewItems)
                {
                    item.Articulo1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // The child starts tracking before the parent records the addition, so
                            // when the record is made the item is already tracking.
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
                    if (ReferenceEquals(item.Articulo1, this))
                    {
                        // Clearing happens on the item itself, so a removed line no longer reaches
                        // this Articulo through Articulo1.
                        item.Articulo1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_venta_lineas", item);
                    }
                }
            }
        }
        /// <summary>
        /// Maps the Facturas_venta_lineas1 collection to the item's Articulo2 reference.
        /// </summary>
        private void FixupFacturas_venta_lineas1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Facturas_venta_lineas item in e.NewItems)
                {
                    // When the same item is also in Facturas_venta_lineas, it ends up with both
                    // Articulo1 and Articulo2 pointing at this Articulo.
                    item.Articulo2 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_venta_lineas1", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Facturas_venta_lineas item in e.OldItems)
                {
                    // Only Articulo2 is checked here; the Articulo1 link set by
                    // FixupFacturas_venta_lineas stays in place after this removal.
                    if (ReferenceEquals(item.Articulo2, this))
                    {
                        item.Articulo2 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_venta_lineas1", item);
                    }
                }
            }
        }
        /// <summary>
        /// Keeps each Fincas_cultivos item's Articulo in step with its membership in this
        /// Articulo's Fincas_cultivos collection.
        /// </summary>
        private void FixupFincas_cultivos(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Fincas_cultivos item in e.NewItems)
                {
                    item.Articulo = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // An item added while the parent is not tracking stays untracked, since
                        // this handler starts tracking only when
                        // ChangeTracker.ChangeTrackingEnabled is true.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Fincas_cultivos", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Fincas_cultivos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                    // The tracking state is read again for each removed item, whether or not its
                    // addition was recorded earlier.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fincas_cultivos", item);
                    }
                }
            }
        }
        /// <summary>
        /// Applies the same link and record steps to Fincas_parcelas items through their Articulo
        /// property.
        /// </summary>
        private void FixupFincas_parcelas(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Fincas_parcelas item in e.NewItems)
                {
                    // An item added twice in one event is assigned twice and recorded twice,
                    // because each element of NewItems is handled on its own.
                    item.Articulo = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Fincas_parcelas", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Fincas_parcelas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        // Setting Articulo to null leaves the item without an Articulo through
                        // this property until some collection links it again.
                        item.Articulo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fincas_parcelas", item);
                    }
                }
            }
        }
        /// <summary>
        /// This file has one handler for each of the FT_articulos references Articulo and Articulo1
        /// through Articulo10. This one pairs the unsuffixed collection with Articulo.
        /// </summary>
        private void FixupFT_articulos(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (FT_articulos item in e.NewItems)
                {
                    // An FT_articulos item can be in several of this Articulo's FT_articulos
                    // collections at once, and each collection sets a different reference on it.
                    item.Articulo = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("FT_articulos", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (FT_articulos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("FT_articulos", item);
                    }
                }
            }
        }
        /// <summary>
        /// Pairs FT_articulos1 with Articulo1. Unlike the Facturas_venta_lineas pair, the
        /// FT_articulos handlers use the same suffix for the collection and the reference.
        /// </summary>
        private void FixupFT_articulos1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (FT_articulos item in e.NewItems)
                {
                    item.Articulo1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The name string must stay in step with the handler; passing another
                        // FT_articulos name would record the addition against the wrong
                        // collection.
                        ChangeTracker.RecordAdditionToCollectionProperties("FT_articulos1", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (FT_articulos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo1, this))
                    {
                        // Only Articulo1 is cleared, so the item's other Articulo references from
                        // sibling collections survive this removal.
                        item.Articulo1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("FT_articulos1", item);
                    }
                }
            }
        }
        /// <summary>
        /// Pairs FT_articulos2 with Articulo2.
        /// </summary>
        private void FixupFT_articulos2(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (FT_articulos item in e.NewItems)
                {
                    // Linking through Articulo2 does not touch Articulo or Articulo1, even if
                    // those point to a different Articulo.
                    item.Articulo2 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("FT_articulos2", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (FT_articulos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo2, this))
                    {
                        item.Articulo2 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("FT_articulos2", item);
                    }
                }
            }
        }
        /// <summary>
        /// Pairs FT_articulos3 with Articulo3.
        /// </summary>
        private void FixupFT_articulos3(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (FT_articulos item in e.NewItems)
                {
                    item.Articulo3 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // StartTracking runs only once per item here, because an item that
                            // already tracks skips this call.
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("FT_articulos3", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (FT_articulos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo3, this))
                    {
                        item.Articulo3 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("FT_articulos3", item);
                    }
                }
            }
        }
        /// <summary>
        /// Pairs FT_articulos4 with Articulo4.
        /// </summary>
        private void FixupFT_articulos4(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (FT_articulos item in e.NewItems)
                {
                    item.Articulo4 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("FT_articulos4", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (FT_articulos item in e.OldItems)
                {
                    // Example: if Articulo4 was reassigned to another Articulo after the add, this
                    // check fails and the item keeps that other link.
                    if (ReferenceEquals(item.Articulo4, this))
                    {
                        item.Articulo4 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("FT_articulos4", item);
                    }
                }
            }
        }
        /// <summary>
        /// Pairs FT_articulos5 with Articulo5.
        /// </summary>
        private void FixupFT_articulos5(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (FT_articulos item in e.NewItems)
                {
                    item.Articulo5 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Recording needs the parent's tracking to be on; with it off, Articulo5
                        // is still set but no addition is logged.
                        ChangeTracker.RecordAdditionToCollectionProperties("FT_articulos5", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (FT_articulos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo5, this))
                    {
                        item.Articulo5 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("FT_articulos5", item);
                    }
                }
            }
        }
        /// <summary>
        /// Pairs FT_articulos6 with Articulo6.
        /// </summary>
        private void FixupFT_articulos6(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (FT_articulos item in e.NewItems)
                {
                    item.Articulo6 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // An item added while the parent is not tracking is not started here
                            // and stays untracked even if the parent starts tracking later.
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("FT_articulos6", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (FT_articulos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo6, this))
                    {
                        item.Articulo6 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("FT_articulos6", item);
                    }
                }
            }
        }
        /// <summary>
        /// Pairs FT_articulos7 with Articulo7.
        /// </summary>
        private void FixupFT_articulos7(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (FT_articulos item in e.NewItems)
                {
                    item.Articulo7 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("FT_articulos7", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (FT_articulos item in e.OldItems)
                {
                    // ReferenceEquals compares identity, so a different Articulo instance that
                    // holds the same data does not count as this one.
                    if (ReferenceEquals(item.Articulo7, this))
                    {
                        item.Articulo7 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("FT_articulos7", item);
                    }
                }
            }
        }
        /// <summary>
        /// Pairs FT_articulos8 with Articulo8.
        /// </summary>
        private void FixupFT_articulos8(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (FT_articulos item in e.NewItems)
                {
                    item.Articulo8 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Each addition is recorded after the link is set, so the tracker sees
                        // items that already point back to this Articulo.
                        ChangeTracker.RecordAdditionToCollectionProperties("FT_articulos8", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (FT_articulos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo8, this))
                    {
                        item.Articulo8 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("FT_articulos8", item);
                    }
                }
            }
        }
        /// <summary>
        /// Pairs FT_articulos9 with Articulo9.
        /// </summary>
        private void FixupFT_articulos9(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (FT_articulos item in e.NewItems)
                {
                    item.Articulo9 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("FT_articulos9", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (FT_articulos item in e.OldItems)
                {
                    // A removal whose link is already null or points elsewhere is still recorded
                    // below, but no reference is changed.
                    if (ReferenceEquals(item.Articulo9, this))
                    {
                        item.Articulo9 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("FT_articulos9", item);
                    }
                }
            }
        }
        /// <summary>
        /// Pairs FT_articulos10 with Articulo10, the last of the FT_articulos references handled in
        /// this file.
        /// </summary>
        private void FixupFT_articulos10(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (FT_articulos item in e.NewItems)
                {
                    item.Articulo10 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The name FT_articulos10 is what the tracker stores; the handler adds no
                        // other key for the item.
                        ChangeTracker.RecordAdditionToCollectionProperties("FT_articulos10", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (FT_articulos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo10, this))
                    {
                        item.Articulo10 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("FT_articulos10", item);
                    }
                }
            }
        }
        /// <summary>
        /// Links Hoja_carga_linea items to this Articulo through their Articulo property.
        /// </summary>
        private void FixupHoja_carga_linea(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Hoja_carga_linea item in e.NewItems)
                {
                    item.Articulo = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // Starting tracking on the child lets its own later changes be tracked
                            // along with this Articulo's.
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Hoja_carga_linea", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Hoja_carga_linea item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Hoja_carga_linea", item);
                    }
                }
            }
        }
        /// <summary>
        /// The collection is Incidencias while its items are Incidencia; the tracker key uses the
        /// collection name.
        /// </summary>
        private void FixupIncidencias(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                // Every element of NewItems must be an Incidencia, or the cast in the foreach
                // throws.
                foreach (Incidencia item in e.NewItems)
                {
                    item.Articulo = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Incidencias", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Incidencia item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        // The item is unlinked only from this Articulo; the Incidencia itself is
                        // not deleted here.
                        item.Articulo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Incidencias", item);
                    }
                }
            }
        }
        /// <summary>
        /// Keeps Inventario_linea items and their Articulo reference in step with this Articulo's
        /// Inventario_linea collection.
        /// </summary>
        private void FixupInventario_linea(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Inventario_linea item in e.NewItems)
                {
                    item.Articulo = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // An addition is recorded only while this Articulo tracks, so lines added
                        // during an untracked period never show up as added.
                        ChangeTracker.RecordAdditionToCollectionProperties("Inventario_linea", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Inventario_linea item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Inventario_linea", item);
                    }
                }
            }
        }
        /// <summary>
        /// Handles Libros_movimientos, the last collection in this file, with the same Articulo
        /// link and the same record steps.
        /// </summary>
        private void FixupLibros_movimientos(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Libros_movimientos item in e.NewItems)
                {
                    item.Articulo = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // An item that is already tracking keeps its current tracker state;
                            // only a non-tracking item is started.
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Libros_movimientos", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Libros_movimientos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        // Clearing Articulo here leaves the removed movement with no Articulo
                        // through this property.
                        item.Articulo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The removal is keyed by Libros_movimientos so that it matches the name
                        // used when the item was added.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Libros_movimientos", item);
                    }
                }
            }
        }
    }
}
