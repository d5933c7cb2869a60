/*
 * Keeps both ends of a Persona's one-to-many links in step and feeds each change into the
 * Persona's ChangeTracker, then adds a few helper properties. Every Fixup handler takes a
 * NotifyCollectionChangedEventArgs and ignores the sender. It points each added item back at this
 * Persona, and it clears that back reference on a removed item only while it still points here.
 * When tracking is on, added items are made to start tracking, and additions and removals are
 * logged under the collection's name. All handlers read the shared IsDeserializing flag and do
 * nothing while it is set.
 */
using System.ComponentModel;
using System.Collections.ObjectModel;
using System.Data.Objects.DataClasses;

namespace CalreNix
{
    public partial class Persona: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region ChangeTracking

        #region ChangeTrackingHelperMethod
        /// <summary>
        /// Handles changes to the Facturas_simpl_cabecera5 collection by setting Persona5 on each
        /// Facturas_simpl_cabecera item. The handlers below repeat these steps, changing only the
        /// item type, the back-reference property and the logged name. A change to the pattern
        /// therefore has to be made in each of them.
        /// </summary>
        private void FixupFacturas_simpl_cabecera5(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // While IsDeserializing is set the handler returns at once. Items placed in the
            // collection during that time keep whatever back reference they already have, and
            // nothing is recorded in the change tracker.
            if (IsDeserializing)
            {
                return;
            }
            // NewItems is null for Remove notifications, and a Reset carries neither list, so a
            // Reset passes through this handler without touching any item. A Replace carries both
            // lists and is handled as an addition followed by a removal.
            if (e.NewItems != null)
            {
                // A foreach with an explicit element type casts each element. An element of
                // another type throws InvalidCastException partway through, and the items before
                // it stay fixed up.
                foreach (Facturas_simpl_cabecera item in e.NewItems)
                {
                    // Setting the reverse side of the link happens whether or not tracking is
                    // enabled, so the object graph stays consistent even when nothing is being
                    // logged.
                    item.Persona5 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // An item that is not yet tracking is started before the addition is
                        // logged, so later edits to the item itself are captured too; an item
                        // already tracking is left as it is.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The string has to match the collection property's name, since it names
                        // the collection the addition is recorded against.
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_simpl_cabecera5", item);
                    }
                }
            }
            // Old items are processed after new ones. Example: if a Replace puts an object in
            // place of itself, it is first pointed at this Persona. The removal check then
            // matches, so its Persona5 ends up null.
            if (e.OldItems != null)
            {
                foreach (Facturas_simpl_cabecera item in e.OldItems)
                {
                    // The back reference is cleared only while it still points at this Persona.
                    // Example: an item moved from Persona A to Persona B may already have Persona5
                    // set to B when it leaves A's collection. A's handler then sees B, leaves the
                    // link alone and only logs the removal.
                    if (ReferenceEquals(item.Persona5, this))
                    {
                        item.Persona5 = null;
                    }
                    // The removal is logged even when the back reference was not cleared, and the
                    // removed item's own tracking is left running.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_simpl_cabecera5", item);
                    }
                }
            }
        }

        /// <summary>
        /// The same steps apply to Facturas_venta items through Persona41. Facturas_venta is linked
        /// to Persona three times, via Persona41, Persona5 and Persona6, and each link has its own
        /// handler and logged name.
        /// </summary>
        private void FixupFacturas_venta41(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // The same deserialization guard applies: nothing on either side changes while the
            // flag is set.
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Facturas_venta item in e.NewItems)
                {
                    // Only Persona41 is written; the item's Persona5 and Persona6 are untouched,
                    // so one Facturas_venta can point at different Persona objects through each
                    // link.
                    item.Persona41 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Logged as "Facturas_venta41", distinct from the names used by the two
                        // sibling Facturas_venta handlers.
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_venta41", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Facturas_venta item in e.OldItems)
                {
                    // ReferenceEquals checks object identity and ignores any Equals or ==
                    // overloads, so only this exact instance counts as the current owner.
                    if (ReferenceEquals(item.Persona41, this))
                    {
                        item.Persona41 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_venta41", item);
                    }
                }
            }
        }

        /// <summary>
        /// Handles the Facturas_venta5 collection, whose items link back through Persona5.
        /// </summary>
        private void FixupFacturas_venta5(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Facturas_venta item in e.NewItems)
                {
                    // Assigning again when Persona5 already holds this Persona sets the same
                    // reference once more.
                    item.Persona5 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_venta5", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Facturas_venta item in e.OldItems)
                {
                    // Clearing only when the link still points here keeps a reassignment to
                    // another Persona from being undone.
                    if (ReferenceEquals(item.Persona5, this))
                    {
                        item.Persona5 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_venta5", item);
                    }
                }
            }
        }

        /// <summary>
        /// Handles the Facturas_venta6 collection, whose items link back through Persona6.
        /// </summary>
        private void FixupFacturas_venta6(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Facturas_venta item in e.NewItems)
                {
                    // Example: adding invoice X here sets X.Persona6 to this Persona, while
                    // X.Persona41 and X.Persona5 keep their values.
                    item.Persona6 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_venta6", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Facturas_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona6, this))
                    {
                        item.Persona6 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_venta6", item);
                    }
                }
            }
        }

        /// <summary>
        /// Ped_compra items are linked to Persona three times, through Persona41, Persona5 and
        /// Persona6; this handler covers the Persona41 link.
        /// </summary>
        private void FixupPed_compra41(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Ped_compra item in e.NewItems)
                {
                    // The back reference is set before the tracking check, so it is kept even when
                    // tracking is off.
                    item.Persona41 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // The item starts its own tracking only when this Persona is tracking;
                            // otherwise its tracking state is not touched.
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_compra41", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Ped_compra item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona41, this))
                    {
                        item.Persona41 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_compra41", item);
                    }
                }
            }
        }

        /// <summary>
        /// Handles the Ped_compra5 collection, whose items link back through Persona5.
        /// </summary>
        private void FixupPed_compra5(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Ped_compra item in e.NewItems)
                {
                    item.Persona5 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_compra5", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Ped_compra item in e.OldItems)
                {
                    // An item whose Persona5 already points at some other Persona keeps that link,
                    // but the removal is still logged below.
                    if (ReferenceEquals(item.Persona5, this))
                    {
                        item.Persona5 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_compra5", item);
                    }
                }
            }
        }

        /// <summary>
        /// Handles the Ped_compra6 collection, whose items link back through Persona6.
        /// </summary>
        private void FixupPed_compra6(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Ped_compra item in e.NewItems)
                {
                    item.Persona6 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_compra6", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Ped_compra item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona6, this))
                    {
                        item.Persona6 = null;
                    }
                    // Removal logging depends only on this Persona's tracking flag, not on the
                    // item's.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_compra6", item);
                    }
                }
            }
        }

        /// <summary>
        /// Ped_venta items are linked to Persona three times, through Persona41, Persona5 and
        /// Persona6; this handler covers the Persona41 link.
        /// </summary>
        private void FixupPed_venta41(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Ped_venta item in e.NewItems)
                {
                    item.Persona41 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The logged name matches this handler's collection, not the
                        // back-reference property.
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_venta41", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Ped_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona41, this))
                    {
                        item.Persona41 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_venta41", item);
                    }
                }
            }
        }

        /// <summary>
        /// Handles the Ped_venta5 collection, whose items link back through Persona5.
        /// </summary>
        private void FixupPed_venta5(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Ped_venta item in e.NewItems)
                {
                    item.Persona5 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_venta5", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Ped_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona5, this))
                    {
                        item.Persona5 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_venta5", item);
                    }
                }
            }
        }

        /// <summary>
        /// Handles the Ped_venta6 collection, whose items link back through Persona6.
        /// </summary>
        private void FixupPed_venta6(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Ped_venta item in e.NewItems)
                {
                    item.Persona6 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_venta6", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Ped_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona6, this))
                    {
                        item.Persona6 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_venta6", item);
                    }
                }
            }
        }

        /// <summary>
        /// Here the items are Persona objects themselves, and the collection name differs from the
        /// property it writes: Personas131 sets Persona41 on each child Persona, while the logged
        /// name stays "Personas131".
        /// </summary>
        private void FixupPersonas131(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Persona item in e.NewItems)
                {
                    // Example: adding Persona B to A's Personas131 sets B.Persona41 to A. Removing
                    // B later sets B.Persona41 back to null only if it is still A.
                    item.Persona41 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The child is a separate Persona with its own ChangeTracker, so its
                        // tracking state is checked and started on its own.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas131", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Persona item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona41, this))
                    {
                        item.Persona41 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas131", item);
                    }
                }
            }
        }

        /// <summary>
        /// Personas141 pairs with the Persona51 property on each child Persona.
        /// </summary>
        private void FixupPersonas141(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Persona item in e.NewItems)
                {
                    // Only Persona51 is written here, so a child's Persona41 and Persona6 links
                    // are unaffected by this collection.
                    item.Persona51 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas141", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Persona item in e.OldItems)
                {
                    // The identity check stops a child that was already moved under another
                    // Persona's Personas141 from losing its new link.
                    if (ReferenceEquals(item.Persona51, this))
                    {
                        item.Persona51 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas141", item);
                    }
                }
            }
        }

        /// <summary>
        /// Personas15 pairs with the Persona6 property on each child Persona, unlike Personas131
        /// and Personas141, which use Persona41 and Persona51.
        /// </summary>
        private void FixupPersonas15(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Persona item in e.NewItems)
                {
                    // Persona6 here is the child Persona's own property; it is not the Persona6
                    // link on Facturas_venta, Ped_compra or Ped_venta.
                    item.Persona6 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas15", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Persona item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona6, this))
                    {
                        item.Persona6 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas15", item);
                    }
                }
            }
        }

        /// <summary>
        /// Pres_venta items are linked to Persona three times, through Persona31, Persona4 and
        /// Persona5; this handler covers Persona31.
        /// </summary>
        private void FixupPres_venta31(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Pres_venta item in e.NewItems)
                {
                    // The number in the property name, 31, differs from the other Pres_venta
                    // links, so the right property must be kept when copying this handler.
                    item.Persona31 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Pres_venta31", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Pres_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona31, this))
                    {
                        item.Persona31 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Pres_venta31", item);
                    }
                }
            }
        }

        /// <summary>
        /// Handles the Pres_venta4 collection, whose items link back through Persona4.
        /// </summary>
        private void FixupPres_venta4(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Pres_venta item in e.NewItems)
                {
                    item.Persona4 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Pres_venta4", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Pres_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona4, this))
                    {
                        item.Persona4 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Pres_venta4", item);
                    }
                }
            }
        }

        /// <summary>
        /// Handles the Pres_venta5 collection, whose items link back through Persona5.
        /// </summary>
        private void FixupPres_venta5(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Pres_venta item in e.NewItems)
                {
                    item.Persona5 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Pres_venta5", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Pres_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona5, this))
                    {
                        item.Persona5 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Pres_venta5", item);
                    }
                }
            }
        }

        /// <summary>
        /// Personas_articulos has a single link to Persona, through a property named Persona.
        /// </summary>
        private void FixupPersonas_articulos(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Personas_articulos item in e.NewItems)
                {
                    // The item type and the collection share the name Personas_articulos, and the
                    // back reference is the plain Persona property.
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas_articulos", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Personas_articulos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas_articulos", item);
                    }
                }
            }
        }

        /// <summary>
        /// Ped_compra_lineas items link back through their Persona property.
        /// </summary>
        private void FixupPed_compra_lineas(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Ped_compra_lineas item in e.NewItems)
                {
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_compra_lineas", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Ped_compra_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_compra_lineas", item);
                    }
                }
            }
        }

        /// <summary>
        /// Ped_venta_lineas items link back through their Persona property, with the same steps as
        /// the handlers above.
        /// </summary>
        private void FixupPed_venta_lineas(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Ped_venta_lineas item in e.NewItems)
                {
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_venta_lineas", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Ped_venta_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The logged name matches the collection, "Ped_venta_lineas".
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_venta_lineas", item);
                    }
                }
            }
        }

        #endregion
    
        #endregion
        #region Data Members
        
        /// <summary>
        /// Collection of V_EntidadesAsociadas held on the Persona. No Fixup handler in this file
        /// handles it, so adding or removing items sets no back reference and logs nothing to the
        /// change tracker.
        /// </summary>
        public ObservableCollection<V_EntidadesAsociadas> EntidadesAsociadas
        {
            get
            {
                // The collection is created on first read, so the getter never returns null. The
                // creation raises no property-changed notification.
                if (_EntidadesAsociadas == null)
                {
                    _EntidadesAsociadas = new ObservableCollection<V_EntidadesAsociadas>();
                }
                return _EntidadesAsociadas;
            }
            set 
            {
                // Assigning the same instance is ignored, so no notification is raised for it.
                if (!ReferenceEquals(_EntidadesAsociadas, value))
                {
                    // Assigning null is allowed; the next read then creates a fresh empty
                    // collection in place of the null.
                    _EntidadesAsociadas = value;
                    OnPropertyChanged("EntidadesAsociadas");
                }
            }
        }
        /// <summary>
        /// Read-only display name built on each read from other properties, with no notification of
        /// its own when those properties change.
        /// </summary>
        public string NombreCompletoRazonSocial
        {
            get
            {
                // When Globales.Extensores.HasValue accepts Razon_social, that value is returned
                // on its own and the name parts are ignored.
                if (Globales.Extensores.HasValue(Razon_social))
                {
                    return Razon_social;
                }
                else
                {
                    // C# concatenation turns null parts into empty strings, and the separating
                    // spaces are always added. Example: Nombre "X", Apellido1 "Y" and Apellido2
                    // null give "X Y " with a trailing space.
                    return Nombre + " " + Apellido1 + " " + Apellido2;
                }
            }
        }
        /// <summary>
        /// Plain flag over _aux_generar_cuentas_contable; setting it raises no property-changed
        /// notification and records nothing in the change tracker.
        /// </summary>
        public bool Aux_Generar_Cuentas_contables 
        {
            get
            {
                return _aux_generar_cuentas_contable;
            }
            set
            {
                _aux_generar_cuentas_contable = value;
            }
        }
        /// <summary>
        /// Plain flag over _aux_checked with no notification or change tracking, so bound views do
        /// not see changes made in code.
        /// </summary>
        public bool Aux_Checked
        {
            get
            {
                return _aux_checked;
            }
            set
            {
                _aux_checked = value;
            }
        }
        /// <summary>
        /// Plain flag over _CodigoAutomatico; like the other Aux properties, it is not reported
        /// through OnPropertyChanged.
        /// </summary>
        public bool CodigoAutomatico
        {
            get {return _CodigoAutomatico;}
            set 
            { 
                _CodigoAutomatico = value; 
            }
        }
        /// <summary>
        /// Starts as true for every new Persona.
        /// </summary>
        private bool _PuedeCerrar = true;
        #endregion
    }
}
