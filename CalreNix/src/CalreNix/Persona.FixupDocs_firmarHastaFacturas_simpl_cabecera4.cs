/*
 * Keeps Persona's child collections and the children's links back to it consistent. Each handler
 * takes a collection-changed event and points added items at this Persona; for Contacto it copies
 * Codigo into Fk_representante instead. It detaches removed items the same way. While change
 * tracking is on, each handler also starts tracking on newly added children and records the
 * addition or removal in ChangeTracker under that collection's name. Every handler returns at once
 * while IsDeserializing is true. Several child types sit in more than one collection, each tied to
 * its own Persona-numbered property, so each handler must write the matching property and name.
 */
using System.Collections.Specialized;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using Globales;

namespace CalreNix
{
    public partial class Persona: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        /// <summary>
        /// Applies a change in the Docs_firmar collection to the items themselves. Additions run
        /// before removals, so in a replace event the new item is attached before the old one is
        /// detached. If one object were in both lists, it would end with Persona null, because the
        /// removal pass runs last. An event carrying neither list, as a Reset does, changes nothing
        /// here, so items cleared that way keep their links.
        /// </summary>
        private void FixupDocs_firmar(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While IsDeserializing is true, nothing is done: no back references are rewritten and
            // nothing is recorded in ChangeTracker. Loading a graph therefore does not register
            // its own contents as changes.
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                // The typed foreach casts each entry: an entry of another type throws
                // InvalidCastException, and a null entry fails on the next line with
                // NullReferenceException.
                foreach (Docs_firmar item in e.NewItems)
                {
                    // Assigned whatever the item held before, so an item still pointing at another
                    // Persona is moved to this one.
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // A child added to a tracked Persona starts tracking itself if it was not
                        // tracking yet, so later edits to it are recorded too. A child that is
                        // already tracking is left as it is.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        // The string names the collection that changed. It is the only thing that
                        // tells these records apart from those of the other collections handled in
                        // this class.
                        ChangeTracker.RecordAdditionToCollectionProperties("Docs_firmar", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Docs_firmar item in e.OldItems)
                {
                    // Cleared only while the item still points here. Example: an item moves from
                    // Persona P1 to P2 by being added to P2 first. Its Persona is already P2 when
                    // P1's removal arrives, so P1 leaves that link intact.
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    // The removal is recorded even when the back reference was left pointing
                    // elsewhere. Removed items are not told to stop tracking.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Docs_firmar", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Follows the same steps as FixupDocs_firmar for Ps_calidad items. It links them through
        /// their Persona property and records changes under "Ps_calidad".
        /// </summary>
        private void FixupPs_calidad(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Ps_calidad item in e.NewItems)
                {
                    // Setting Persona here makes each Ps_calidad point at the Persona whose
                    // collection just received it, so both sides of the relation agree.
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Ps_calidad", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ps_calidad item in e.OldItems)
                {
                    // Same guard as in FixupDocs_firmar: a Ps_calidad already claimed by another
                    // Persona keeps that link.
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ps_calidad", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Calidad items sit in two collections of this class. This handler serves the one bound to
        /// Calidad.Persona, recorded as "Calidads".
        /// </summary>
        private void FixupCalidads(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Calidad item in e.NewItems)
                {
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        // "Calidads" and "Calidads1" hold the same item type, so only this name
                        // separates the two collections in the tracker.
                        ChangeTracker.RecordAdditionToCollectionProperties("Calidads", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Calidad item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Calidads", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Counterpart of FixupCalidads for the second Calidad collection: it writes Persona1
        /// instead of Persona and records under "Calidads1". Example: a Calidad added to both
        /// collections ends with Persona and Persona1 both set to this Persona, and each removal
        /// clears only its own property.
        /// </summary>
        private void FixupCalidads1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Calidad item in e.NewItems)
                {
                    item.Persona1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Calidads1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Calidad item in e.OldItems)
                {
                    // Checks Persona1, not Persona, so removing an item from this collection
                    // leaves its Persona link from the other collection untouched.
                    if (ReferenceEquals(item.Persona1, this))
                    {
                        item.Persona1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Calidads1", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Unlike the other handlers, this one links Contacto items by key. Additions copy this
        /// Persona's Codigo into Fk_representante instead of setting an object reference, and
        /// removals clear that key.
        /// </summary>
        private void FixupContactoes1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Contacto item in e.NewItems)
                {
                    // Takes Codigo's value at the time of the event. This handler does not rewrite
                    // the key if Codigo changes after the item was added.
                    item.Fk_representante = this.Codigo;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        // Tracking and recording follow the same steps as the reference-based
                        // handlers, under the name "Contactoes1".
                        ChangeTracker.RecordAdditionToCollectionProperties("Contactoes1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Contacto item in e.OldItems)
                {
                    // Unlike the reference-based handlers, the key is cleared without first
                    // comparing it to this Codigo. The item ends with no representante key,
                    // whatever value it held. Fk_representante must accept null for this
                    // assignment to compile.
                    item.Fk_representante = null;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Contactoes1", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Links Incidencia items through Persona2 and records under "Incidencias2". Otherwise the
        /// steps match FixupDocs_firmar, including clearing Persona2 only while it still refers to
        /// this Persona.
        /// </summary>
        private void FixupIncidencias2(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Incidencia item in e.NewItems)
                {
                    item.Persona2 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        // Reached only when this Persona's tracking is on. With tracking off, the
                        // back reference above is still set, but nothing is recorded.
                        ChangeTracker.RecordAdditionToCollectionProperties("Incidencias2", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Incidencia item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona2, this))
                    {
                        item.Persona2 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Incidencias2", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Alb_compra items belong to three collections here, handled by this method,
        /// FixupAlb_compra41 and FixupAlb_compra5. Each writes its own Persona-numbered property
        /// (Persona31 here) and records under its own name. Adding another such collection means
        /// changing both the property and the string together.
        /// </summary>
        private void FixupAlb_compra31(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_compra item in e.NewItems)
                {
                    item.Persona31 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_compra31", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_compra item in e.OldItems)
                {
                    // Persona31 is compared by reference, so an Alb_compra that now belongs to a
                    // different Persona's collection keeps its link.
                    if (ReferenceEquals(item.Persona31, this))
                    {
                        item.Persona31 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_compra31", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Second Alb_compra handler, using Persona41 and "Alb_compra41". Persona31 and Persona41
        /// are separate properties, so one item can be linked through both at once.
        /// </summary>
        private void FixupAlb_compra41(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_compra item in e.NewItems)
                {
                    // Writes only Persona41; any Persona31 or Persona5 link the item has from the
                    // sibling collections stays as it is.
                    item.Persona41 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_compra41", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_compra item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona41, this))
                    {
                        item.Persona41 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_compra41", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Third Alb_compra handler, writing Persona5 and recording as "Alb_compra5". Guard,
        /// tracking start and recording match its two siblings.
        /// </summary>
        private void FixupAlb_compra5(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_compra item in e.NewItems)
                {
                    item.Persona5 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_compra5", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_compra item in e.OldItems)
                {
                    // Removal clears Persona5 only when it still refers to this Persona.
                    if (ReferenceEquals(item.Persona5, this))
                    {
                        item.Persona5 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_compra5", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// First of three Alb_venta handlers. The property written and the collection name both end
        /// in 41, matching the pairing used by every numbered handler here.
        /// </summary>
        private void FixupAlb_venta41(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_venta item in e.NewItems)
                {
                    item.Persona41 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        // Recorded as "Alb_venta41". The Alb_compra handler above uses Persona41
                        // too, but its name string keeps the two collections apart.
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_venta41", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona41, this))
                    {
                        item.Persona41 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_venta41", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Alb_venta counterpart using Persona5 and "Alb_venta5".
        /// </summary>
        private void FixupAlb_venta5(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_venta item in e.NewItems)
                {
                    item.Persona5 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_venta5", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_venta item in e.OldItems)
                {
                    // An Alb_venta moved to another Persona before this removal keeps its new
                    // Persona5 link.
                    if (ReferenceEquals(item.Persona5, this))
                    {
                        item.Persona5 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_venta5", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Alb_venta counterpart using Persona6 and "Alb_venta6". Removal clears Persona6 only,
        /// leaving any Persona41 or Persona5 links from the other two collections as they are.
        /// </summary>
        private void FixupAlb_venta6(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Alb_venta item in e.NewItems)
                {
                    item.Persona6 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_venta6", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Alb_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona6, this))
                    {
                        item.Persona6 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_venta6", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// cartera_vencimientos items are linked through Persona3 here, and through Persona4 and
        /// Persona5 in the next two handlers. Each of the three tracks one collection.
        /// </summary>
        private void Fixupcartera_vencimientos3(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (cartera_vencimientos item in e.NewItems)
                {
                    item.Persona3 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        // Starts tracking on the added item before recording it, as in every
                        // handler here, so the child's own tracker is running before the parent
                        // notes the addition.
                        ChangeTracker.RecordAdditionToCollectionProperties("cartera_vencimientos3", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (cartera_vencimientos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona3, this))
                    {
                        item.Persona3 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("cartera_vencimientos3", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same pattern for the cartera_vencimientos4 collection, through Persona4.
        /// </summary>
        private void Fixupcartera_vencimientos4(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (cartera_vencimientos item in e.NewItems)
                {
                    item.Persona4 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("cartera_vencimientos4", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (cartera_vencimientos item in e.OldItems)
                {
                    // Persona4 is left untouched when the item already points at another Persona.
                    if (ReferenceEquals(item.Persona4, this))
                    {
                        item.Persona4 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("cartera_vencimientos4", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same pattern for cartera_vencimientos5, through Persona5. The recorded name keeps these
        /// changes apart from those of the two other cartera_vencimientos collections.
        /// </summary>
        private void Fixupcartera_vencimientos5(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (cartera_vencimientos item in e.NewItems)
                {
                    item.Persona5 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("cartera_vencimientos5", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (cartera_vencimientos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona5, this))
                    {
                        item.Persona5 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("cartera_vencimientos5", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Contratos_venta handler for the collection tied to Persona31. Its siblings below use
        /// Persona4 and Persona5, each with its own recorded name.
        /// </summary>
        private void FixupContratos_venta31(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Contratos_venta item in e.NewItems)
                {
                    item.Persona31 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Contratos_venta31", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Contratos_venta item in e.OldItems)
                {
                    // Cleared only while Persona31 still refers to this Persona, so a contract
                    // already moved elsewhere is left linked there.
                    if (ReferenceEquals(item.Persona31, this))
                    {
                        item.Persona31 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Contratos_venta31", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Contratos_venta handler for the Persona4 collection, recorded as "Contratos_venta4".
        /// </summary>
        private void FixupContratos_venta4(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Contratos_venta item in e.NewItems)
                {
                    item.Persona4 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Contratos_venta4", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Contratos_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona4, this))
                    {
                        item.Persona4 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Contratos_venta4", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Contratos_venta handler for the Persona5 collection, recorded as "Contratos_venta5".
        /// </summary>
        private void FixupContratos_venta5(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Contratos_venta item in e.NewItems)
                {
                    item.Persona5 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Contratos_venta5", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Contratos_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona5, this))
                    {
                        item.Persona5 = null;
                    }
                    // The removal is recorded whether or not Persona5 was cleared above.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Contratos_venta5", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Fac_compra handler tied to Persona31 and "Fac_compra31". The next two handlers cover the
        /// Persona4 and Persona5 collections of the same type.
        /// </summary>
        private void FixupFac_compra31(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Fac_compra item in e.NewItems)
                {
                    item.Persona31 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Fac_compra31", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Fac_compra item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona31, this))
                    {
                        item.Persona31 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fac_compra31", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Fac_compra handler for the Persona4 collection, recorded as "Fac_compra4".
        /// </summary>
        private void FixupFac_compra4(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Fac_compra item in e.NewItems)
                {
                    item.Persona4 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Fac_compra4", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Fac_compra item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona4, this))
                    {
                        item.Persona4 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fac_compra4", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Fac_compra handler for the Persona5 collection, recorded as "Fac_compra5".
        /// </summary>
        private void FixupFac_compra5(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Fac_compra item in e.NewItems)
                {
                    item.Persona5 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Fac_compra5", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Fac_compra item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona5, this))
                    {
                        item.Persona5 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fac_compra5", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Facturas_simpl_cabecera items are split over two collections. This handler writes
        /// Persona3 and records as "Facturas_simpl_cabecera3".
        /// </summary>
        private void FixupFacturas_simpl_cabecera3(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Facturas_simpl_cabecera item in e.NewItems)
                {
                    item.Persona3 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_simpl_cabecera3", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Facturas_simpl_cabecera item in e.OldItems)
                {
                    // Only a Persona3 that still refers to this Persona is set back to null.
                    if (ReferenceEquals(item.Persona3, this))
                    {
                        item.Persona3 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_simpl_cabecera3", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Second Facturas_simpl_cabecera handler, writing Persona4 and recording as
        /// "Facturas_simpl_cabecera4". One invoice header can carry both links at once.
        /// </summary>
        private void FixupFacturas_simpl_cabecera4(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Facturas_simpl_cabecera item in e.NewItems)
                {
                    item.Persona4 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Facturas_simpl_cabecera4", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Facturas_simpl_cabecera item in e.OldItems)
                {
                    // Compares Persona4 only, so the item's Persona3 link from the other
                    // collection survives this removal.
                    if (ReferenceEquals(item.Persona4, this))
                    {
                        item.Persona4 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_simpl_cabecera4", item);
                    }
                }
            }
        }
    }
}
