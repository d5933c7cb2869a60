/*
 * Keeps each of a Persona's child collections in step with the matching reference on its children,
 * and feeds collection changes into the Persona's change tracker. Every handler takes a
 * NotifyCollectionChangedEventArgs and does nothing while IsDeserializing is set. Otherwise it
 * walks NewItems before OldItems. Added children are pointed at this Persona through the property
 * that belongs to that collection (Persona, or Persona1 up to Persona4). When this Persona is
 * tracking, they are also made to track and are logged under the collection's name. Removed
 * children lose that reference only if it still points here, and their removal is logged when
 * tracking is on.
 */
using System.Collections.Specialized;
using System.ComponentModel;

namespace CalreNix
{
    public partial class Persona : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Navigation Property Change Handlers
    
        /// <summary>
        /// Handles a change notification for Etiquetas_palets; all data comes from e, and the
        /// sender is not read. A Replace event carries both lists, so one call handles both sides
        /// in turn. The new label gets Persona set to this and, with tracking on, one addition
        /// entry. The old label is cleared if it still pointed here and gets one removal entry.
        /// </summary>
        private void FixupEtiquetas_palets(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Returns before touching any item or the tracker while IsDeserializing is true.
            // Collection changes made during that phase neither rewrite back-references nor show
            // up as tracked additions or removals.
            if (IsDeserializing)
            {
                return;
            }
    
            // NewItems is null for events that add nothing, such as a Remove, so this half is
            // skipped. A Reset carries null in both lists, so such an event leaves every child and
            // the tracker untouched.
            if (e.NewItems != null)
            {
                // The foreach casts each entry to Etiquetas_palets, so an entry of another type
                // throws InvalidCastException. Entries must also be non-null, since the next line
                // dereferences them.
                foreach (Etiquetas_palets item in e.NewItems)
                {
                    // The back-reference is set whether or not tracking is on, so even an
                    // untracked Persona ends up with children that point back at it.
                    item.Persona = this;
                    // Tracking work is gated on this Persona's own tracker, not the child's. An
                    // untracked Persona neither starts tracking on its children nor records
                    // anything.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // A child joining a tracked Persona is switched to tracking so its own
                        // later edits are recorded too. The check avoids calling StartTracking
                        // again on a child that already tracks.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Each item gets its own call under the key Etiquetas_palets, so an event
                        // adding three labels records three additions.
                        ChangeTracker.RecordAdditionToCollectionProperties("Etiquetas_palets", item);
                    }
                }
            }
    
            // Old items are handled after new ones. In a Replace that swaps label A for label B, B
            // is attached and recorded before A is detached.
            if (e.OldItems != null)
            {
                foreach (Etiquetas_palets item in e.OldItems)
                {
                    // ReferenceEquals compares identity, bypassing any Equals override. A label
                    // whose Persona was already set to a different Persona is left pointing there.
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    // The removal is recorded whether or not the back-reference was cleared above.
                    // The removed child's own tracking is left running.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Etiquetas_palets", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same flow for Expedientes, where each Expediente is tied back through its Persona
        /// property. Expediente has further links to a Persona, Persona1 and Persona2, which this
        /// handler never touches.
        /// </summary>
        private void FixupExpedientes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Expediente item in e.NewItems)
                {
                    // Only Persona is written, so an Expediente can point at one Persona here and
                    // at another through Persona1 or Persona2.
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Expedientes", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Expediente item in e.OldItems)
                {
                    // Clears Persona only. If the same Expediente also sits in Expedientes1, its
                    // Persona1 link stays as it is.
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Expedientes", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Mirror of FixupExpedientes for the Expedientes1 collection, writing Persona1. For
        /// example, adding one Expediente to both Expedientes and Expedientes1 runs two handlers.
        /// Afterwards Persona and Persona1 both equal this, and one addition is recorded under each
        /// key.
        /// </summary>
        private void FixupExpedientes1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Expediente item in e.NewItems)
                {
                    item.Persona1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The key names this collection, Expedientes1, so its entries are distinct
                        // from those FixupExpedientes records for the same Expediente.
                        ChangeTracker.RecordAdditionToCollectionProperties("Expedientes1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Expediente item in e.OldItems)
                {
                    // Checks Persona1 alone; the Persona and Persona2 links of the removed
                    // Expediente are not looked at.
                    if (ReferenceEquals(item.Persona1, this))
                    {
                        item.Persona1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Expedientes1", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Third Expediente relation: keeps Persona2 in step with Expedientes2 and records under
        /// the key Expedientes2. Each key must stay paired with its link, as here; mixing them
        /// would attach children through one link while logging them under another collection.
        /// </summary>
        private void FixupExpedientes2(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Expediente item in e.NewItems)
                {
                    // Overwrites any earlier Persona2 value on the Expediente, so the item ends up
                    // pointing at the Persona whose Expedientes2 most recently received it.
                    item.Persona2 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Expedientes2", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Expediente item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona2, this))
                    {
                        item.Persona2 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Expedientes2", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles Expediente_tecnico, whose elements are Expediente_tecnico objects with a single
        /// Persona link. The collection name, the element type and the tracker key share the same
        /// spelling.
        /// </summary>
        private void FixupExpediente_tecnico(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Expediente_tecnico item in e.NewItems)
                {
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // Tracking is started before the addition is recorded, so the child is
                            // already tracking its own changes by the time the entry exists.
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Expediente_tecnico", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Expediente_tecnico item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Expediente_tecnico", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// First of four handlers over Fac_compra elements. This one uses the Persona link and the
        /// key Fac_compra, while FixupFac_compra1 to FixupFac_compra3 use Persona1 to Persona3 with
        /// keys Fac_compra1 to Fac_compra3.
        /// </summary>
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
                    item.Persona = this;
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
                    // Only the Persona link is compared; a Fac_compra tied to this Persona through
                    // Persona1 to Persona3 keeps those links after leaving Fac_compra.
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fac_compra", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Keeps Persona1 of each Fac_compra in step with Fac_compra1. With tracking off on this
        /// Persona, an added Fac_compra still gets Persona1 set to this, but it is neither started
        /// tracking nor recorded.
        /// </summary>
        private void FixupFac_compra1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Fac_compra item in e.NewItems)
                {
                    item.Persona1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Recorded under Fac_compra1, so an item present in both Fac_compra and
                        // Fac_compra1 gets one addition under each key.
                        ChangeTracker.RecordAdditionToCollectionProperties("Fac_compra1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Fac_compra item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona1, this))
                    {
                        item.Persona1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fac_compra1", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Removal example: a Fac_compra leaves Fac_compra2 while its Persona2 still equals this.
        /// It gets Persona2 set to null and, with tracking on, one removal entry under Fac_compra2.
        /// If Persona2 already pointed to another Persona, only the removal entry is written.
        /// </summary>
        private void FixupFac_compra2(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Fac_compra item in e.NewItems)
                {
                    item.Persona2 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Fac_compra2", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Fac_compra item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona2, this))
                    {
                        item.Persona2 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fac_compra2", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same pattern through Persona3 and the key Fac_compra3. A Remove event reaches only the
        /// OldItems loop here, because its NewItems is null.
        /// </summary>
        private void FixupFac_compra3(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Fac_compra item in e.NewItems)
                {
                    item.Persona3 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The addition entry names Fac_compra3, which must stay the same as the
                        // collection this handler serves.
                        ChangeTracker.RecordAdditionToCollectionProperties("Fac_compra3", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Fac_compra item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona3, this))
                    {
                        item.Persona3 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fac_compra3", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles Fac_compra_lineas elements, linked back through Persona. They are a separate
        /// type from Fac_compra, so the cast and tracking here are independent of the four
        /// Fac_compra collections.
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
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // A line item added while already tracking keeps its tracker as it is;
                            // only untracked ones are started.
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
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fac_compra_lineas", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// First of three handlers for Facturas_simpl_cabecera elements, using Persona with the key
        /// Facturas_simpl_cabecera. The other two use Persona1 and Persona2 with keys that end in 1
        /// and 2.
        /// </summary>
        private void FixupFacturas_simpl_cabecera(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Facturas_simpl_cabecera item in e.NewItems)
                {
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_simpl_cabecera", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Facturas_simpl_cabecera item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_simpl_cabecera", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Fixes up Persona1 for Facturas_simpl_cabecera1. Take an Add of two items with tracking
        /// on: both get Persona1 set to this, any not already tracking is started, and two
        /// additions are recorded under Facturas_simpl_cabecera1.
        /// </summary>
        private void FixupFacturas_simpl_cabecera1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Facturas_simpl_cabecera item in e.NewItems)
                {
                    item.Persona1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_simpl_cabecera1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Facturas_simpl_cabecera item in e.OldItems)
                {
                    // A header whose Persona1 has meanwhile been set to a different Persona keeps
                    // that value; only the removal entry is written.
                    if (ReferenceEquals(item.Persona1, this))
                    {
                        item.Persona1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_simpl_cabecera1", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Keeps Persona2 in step with Facturas_simpl_cabecera2. After a removal, the item keeps
        /// whatever Persona and Persona1 links it had.
        /// </summary>
        private void FixupFacturas_simpl_cabecera2(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Facturas_simpl_cabecera item in e.NewItems)
                {
                    item.Persona2 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Logged under Facturas_simpl_cabecera2, separate from the entries of the
                        // two sibling collections holding the same element type.
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_simpl_cabecera2", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Facturas_simpl_cabecera item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona2, this))
                    {
                        item.Persona2 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_simpl_cabecera2", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Five handlers cover Facturas_venta elements, one for each link from Persona to Persona4,
        /// and each uses its own collection name as the key. This one handles the Persona link and
        /// the key Facturas_venta.
        /// </summary>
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
                    item.Persona = this;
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
    
            if (e.OldItems != null)
            {
                foreach (Facturas_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona, this))
                    {
                        // Setting Persona to null only when it still pointed here avoids detaching
                        // an invoice that another Persona has since taken over.
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_venta", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles Facturas_venta1 through the Persona1 link. The check on this Persona's tracker
        /// decides whether anything is recorded at all; the item's link is set either way.
        /// </summary>
        private void FixupFacturas_venta1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Facturas_venta item in e.NewItems)
                {
                    item.Persona1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // One entry per added item under Facturas_venta1; a Replace of one item
                        // produces one addition here and one removal below.
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_venta1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Facturas_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona1, this))
                    {
                        item.Persona1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_venta1", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles Facturas_venta2 through Persona2. Because NewItems is walked first, an item both
        /// added and removed in one event is processed in that order.
        /// </summary>
        private void FixupFacturas_venta2(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Facturas_venta item in e.NewItems)
                {
                    item.Persona2 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_venta2", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Facturas_venta item in e.OldItems)
                {
                    // Compares Persona2 by reference, so it has no effect on a Facturas_venta
                    // whose other links point at this Persona.
                    if (ReferenceEquals(item.Persona2, this))
                    {
                        item.Persona2 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_venta2", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles Facturas_venta3 through Persona3, following the same guard, attach, track and
        /// record order as the other Facturas_venta handlers.
        /// </summary>
        private void FixupFacturas_venta3(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Facturas_venta item in e.NewItems)
                {
                    item.Persona3 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // StartTracking runs on the child only when this Persona tracks and
                            // the child does not yet track.
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_venta3", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Facturas_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona3, this))
                    {
                        item.Persona3 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_venta3", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Last Facturas_venta handler, for Facturas_venta4 and the Persona4 link. It is the only
        /// handler here that writes a link numbered 4.
        /// </summary>
        private void FixupFacturas_venta4(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Facturas_venta item in e.NewItems)
                {
                    item.Persona4 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_venta4", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Facturas_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona4, this))
                    {
                        item.Persona4 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The removal is logged under Facturas_venta4 even when Persona4 pointed
                        // elsewhere and was left unchanged.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_venta4", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles Fichajes, whose elements are of type Fichaje. The key is the collection name
        /// Fichajes, not the element type name.
        /// </summary>
        private void FixupFichajes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Fichaje item in e.NewItems)
                {
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // A Fichaje joining a tracked Persona starts tracking before its
                            // addition is recorded.
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Fichajes", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Fichaje item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fichajes", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles Fincas, whose elements are of type Finca, linked back through Persona. The key
        /// is Fincas.
        /// </summary>
        private void FixupFincas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Finca item in e.NewItems)
                {
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Fincas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Finca item in e.OldItems)
                {
                    // Clears the link only for a Finca that still belongs to this Persona, so a
                    // Finca already given to another Persona is not detached from it.
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fincas", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles FT_articulos elements through their Persona link, with the collection name
        /// FT_articulos as key.
        /// </summary>
        private void FixupFT_articulos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (FT_articulos item in e.NewItems)
                {
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // One addition is recorded per FT_articulos item, and only while this
                        // Persona's tracker is enabled.
                        ChangeTracker.RecordAdditionToCollectionProperties("FT_articulos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (FT_articulos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("FT_articulos", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles Hoja_carga_cabecera elements through the Persona link, with the key
        /// Hoja_carga_cabecera. A second collection of the same type, handled by
        /// FixupHoja_carga_cabecera1, uses Persona1 instead.
        /// </summary>
        private void FixupHoja_carga_cabecera(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Hoja_carga_cabecera item in e.NewItems)
                {
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Hoja_carga_cabecera", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Hoja_carga_cabecera item in e.OldItems)
                {
                    // Only the Persona link is inspected; an item's Persona1 value is left to the
                    // other handler.
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Hoja_carga_cabecera", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Keeps Persona1 of each Hoja_carga_cabecera in step with Hoja_carga_cabecera1. The same
        /// item can belong to both collections, with Persona and Persona1 pointing at this Persona
        /// at once.
        /// </summary>
        private void FixupHoja_carga_cabecera1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Hoja_carga_cabecera item in e.NewItems)
                {
                    item.Persona1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The key Hoja_carga_cabecera1 keeps these entries distinct from those
                        // FixupHoja_carga_cabecera records for the same items.
                        ChangeTracker.RecordAdditionToCollectionProperties("Hoja_carga_cabecera1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Hoja_carga_cabecera item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona1, this))
                    {
                        // Sets Persona1 to null only when it still referred to this Persona; the
                        // item's Persona link is not changed by this removal.
                        item.Persona1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Hoja_carga_cabecera1", item);
                    }
                }
            }
        }

        #endregion

    }
}
