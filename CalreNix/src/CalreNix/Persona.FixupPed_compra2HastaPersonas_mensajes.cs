/*
 * Keeps both ends of Persona's one-to-many links in step. Each handler reacts to a change in one
 * child collection: it points added children back at this Persona and detaches removed ones. When
 * this Persona's ChangeTracker has tracking on, the handler starts tracking on untracked children
 * and records the addition or removal under the collection's name. All handlers share the
 * IsDeserializing flag and the ChangeTracker, and do nothing while IsDeserializing is true. For
 * five collections the handlers also subscribe each child's HandleCascadeDelete to this Persona's
 * ObjectStateChanging event, and for three of those a removed child not in the Added state goes to
 * MarkAsDeleted.
 */
namespace CalreNix
{
    using System.ComponentModel;
    
    public partial class Persona: IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Navigation Property Change Tracking
        /// <summary>
        /// Handles a change to the Ped_compra2 collection by keeping each Ped_compra's Persona2
        /// reference in step with membership. New items are handled before old ones, so a Replace
        /// event that carries both lists links the incoming order before the outgoing one is
        /// detached. A Reset event carries no item lists, so it passes both null checks and changes
        /// nothing here.
        /// </summary>
        private void FixupPed_compra2(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // While IsDeserializing is true the handler returns at once. No back-reference is set,
            // nothing is recorded and no child tracking is started, so the object graph stays
            // exactly as it is being rebuilt.
            if (IsDeserializing) return;
    
            if (e.NewItems != null)
            {
                // The foreach casts each entry of the untyped NewItems list to Ped_compra. An
                // entry of any other type throws InvalidCastException, and any entries after it
                // are left unhandled.
                foreach (Ped_compra item in e.NewItems)
                {
                    // The back-reference is set whether or not tracking is on, so navigation from
                    // the order back to this Persona holds even for untracked objects.
                    item.Persona2 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // A child whose tracking is off is started before the addition is
                        // recorded. Once the link is recorded, both sides of it are therefore
                        // tracked.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The key is a literal string that matches the collection name. Renaming
                        // the property needs this text changed too, or the tracker records the
                        // change under the old name.
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_compra2", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ped_compra item in e.OldItems)
                {
                    // The reference check protects a newer link. Example: an order is added to
                    // Persona B's Ped_compra2, which sets Persona2 = B, and is then removed from
                    // Persona A's. The check fails for A, so Persona2 stays B instead of being
                    // nulled.
                    if (ReferenceEquals(item.Persona2, this))
                    {
                        item.Persona2 = null;
                    }
                    // Removals are recorded only while tracking is on. With tracking off the item
                    // is just detached.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_compra2", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Applies the same add/remove fixup to the Ped_compra3 collection, maintaining
        /// Ped_compra.Persona3 and recording changes under "Ped_compra3". A single order can
        /// therefore point at different Persona objects through Persona2, Persona3 and Persona4 at
        /// once.
        /// </summary>
        private void FixupPed_compra3(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
    
            if (e.NewItems != null)
            {
                foreach (Ped_compra item in e.NewItems)
                {
                    item.Persona3 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_compra3", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ped_compra item in e.OldItems)
                {
                    // Only a Persona3 that still refers to this Persona is cleared, so a removal
                    // never undoes a link the order has since formed with another Persona.
                    if (ReferenceEquals(item.Persona3, this))
                    {
                        item.Persona3 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_compra3", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Fixup for the Ped_compra4 collection, tied to Ped_compra.Persona4 and the "Ped_compra4"
        /// key. As in the other Ped_compra handlers, removal never marks the order deleted; it only
        /// detaches and records it.
        /// </summary>
        private void FixupPed_compra4(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
    
            if (e.NewItems != null)
            {
                foreach (Ped_compra item in e.NewItems)
                {
                    item.Persona4 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // StartTracking runs only when the parent is tracking and the child is
                            // not. An untracked parent leaves the child's tracking state alone.
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_compra4", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ped_compra item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona4, this))
                    {
                        item.Persona4 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_compra4", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Fixup for the Ped_compra_previo collection, whose items link back through their Persona
        /// property. Added items get Persona = this; removed items lose it only if it still points
        /// here.
        /// </summary>
        private void FixupPed_compra_previo(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
    
            if (e.NewItems != null)
            {
                foreach (Ped_compra_previo item in e.NewItems)
                {
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_compra_previo", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ped_compra_previo item in e.OldItems)
                {
                    // Without this guard, removing an item that another Persona has already
                    // claimed would wipe that Persona's link.
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_compra_previo", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Fixup for the Ped_venta collection using Ped_venta.Persona. The type has five Persona
        /// references in all (Persona through Persona4), and each has its own handler and tracker
        /// key in this class.
        /// </summary>
        private void FixupPed_venta(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
    
            if (e.NewItems != null)
            {
                foreach (Ped_venta item in e.NewItems)
                {
                    // Assigning the reference happens before any tracking work, so even an
                    // exception thrown by StartTracking leaves the back-reference already set.
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_venta", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ped_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_venta", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Fixup for Ped_venta1, maintaining Ped_venta.Persona1 and recording under "Ped_venta1".
        /// The handler shape matches the Ped_venta one; only the property and key differ.
        /// </summary>
        private void FixupPed_venta1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
    
            if (e.NewItems != null)
            {
                foreach (Ped_venta item in e.NewItems)
                {
                    item.Persona1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_venta1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ped_venta item in e.OldItems)
                {
                    // The removal loop clears Persona1 only for items still linked here, then
                    // records the removal if tracking is on.
                    if (ReferenceEquals(item.Persona1, this))
                    {
                        item.Persona1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_venta1", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Fixup for Ped_venta2 via Ped_venta.Persona2. An order in several of these collections on
        /// the same Persona has each reference set independently.
        /// </summary>
        private void FixupPed_venta2(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
    
            if (e.NewItems != null)
            {
                foreach (Ped_venta item in e.NewItems)
                {
                    item.Persona2 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_venta2", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ped_venta item in e.OldItems)
                {
                    // Persona2 is compared by reference, not by equality, so a different Persona
                    // object with equal values does not count as this one.
                    if (ReferenceEquals(item.Persona2, this))
                    {
                        item.Persona2 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_venta2", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Fixup for Ped_venta3 via Ped_venta.Persona3, with changes recorded under "Ped_venta3"
        /// only while tracking is on.
        /// </summary>
        private void FixupPed_venta3(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
    
            if (e.NewItems != null)
            {
                foreach (Ped_venta item in e.NewItems)
                {
                    item.Persona3 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_venta3", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ped_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona3, this))
                    {
                        item.Persona3 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_venta3", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Fixup for Ped_venta4 via Ped_venta.Persona4. Like the other Ped_venta handlers, it
        /// neither hooks cascade deletion nor calls MarkAsDeleted.
        /// </summary>
        private void FixupPed_venta4(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
    
            if (e.NewItems != null)
            {
                foreach (Ped_venta item in e.NewItems)
                {
                    item.Persona4 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Recording happens after StartTracking, so the child is tracking by the
                        // time it is recorded.
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_venta4", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ped_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona4, this))
                    {
                        item.Persona4 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_venta4", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Fixup for the Ped_venta_previo collection via its Persona property, recorded under
        /// "Ped_venta_previo".
        /// </summary>
        private void FixupPed_venta_previo(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
    
            if (e.NewItems != null)
            {
                foreach (Ped_venta_previo item in e.NewItems)
                {
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_venta_previo", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                // The untyped OldItems list is cast per entry to Ped_venta_previo, the same way as
                // the add loop.
                foreach (Ped_venta_previo item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_venta_previo", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Fixup for Ped_venta_previo1, maintaining Ped_venta_previo.Persona1 with the same
        /// add-then-remove order as the other handlers.
        /// </summary>
        private void FixupPed_venta_previo1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
    
            if (e.NewItems != null)
            {
                foreach (Ped_venta_previo item in e.NewItems)
                {
                    item.Persona1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_venta_previo1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ped_venta_previo item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona1, this))
                    {
                        item.Persona1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_venta_previo1", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Fixup for Ped_venta_previo2 via Ped_venta_previo.Persona2. This is the last of the three
        /// Ped_venta_previo references handled here.
        /// </summary>
        private void FixupPed_venta_previo2(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
    
            if (e.NewItems != null)
            {
                foreach (Ped_venta_previo item in e.NewItems)
                {
                    item.Persona2 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_venta_previo2", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ped_venta_previo item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona2, this))
                    {
                        item.Persona2 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_venta_previo2", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Fixup for Persona_certificado_do, which adds cascade wiring on top of the usual
        /// back-reference and tracking steps. A removed child is also passed to MarkAsDeleted while
        /// tracking is on, unless it is still in the Added state.
        /// </summary>
        private void FixupPersona_certificado_do(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
    
            if (e.NewItems != null)
            {
                foreach (Persona_certificado_do item in e.NewItems)
                {
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Persona_certificado_do", item);
                    }
                    // The subscription happens for every added item, whatever the tracking flag.
                    // It connects the child's HandleCascadeDelete to this Persona's
                    // ObjectStateChanging event. Adding the same item twice attaches the handler
                    // twice, because += on an event adds another invocation each time.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Persona_certificado_do item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Persona_certificado_do", item);
                        // A child in the Added state is not passed to MarkAsDeleted; a child in
                        // any other state is. Example: a certificate loaded as Unchanged and then
                        // removed goes to MarkAsDeleted, while one created and added in this
                        // session is only detached.
                        if (item.ChangeTracker.State != ObjectState.Added)
                        {
                            item.MarkAsDeleted();
                        }
                    }
                    // -= removes one matching delegate. It runs even with tracking off, mirroring
                    // the unconditional subscribe on add.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Fixup for Persona_socio, wired to the cascade handler the same way as
        /// Persona_certificado_do. A removed child here is only detached, recorded and
        /// unsubscribed; MarkAsDeleted is not called.
        /// </summary>
        private void FixupPersona_socio(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
    
            if (e.NewItems != null)
            {
                foreach (Persona_socio item in e.NewItems)
                {
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Persona_socio", item);
                    }
                    // Attaching the child's HandleCascadeDelete here means later state changes on
                    // this Persona's tracker are passed to every Persona_socio still in the
                    // collection.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Persona_socio item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Persona_socio", item);
                    }
                    // Unsubscribing on removal stops a detached child from reacting to this
                    // Persona's later state changes.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Fixup for Persona_socio1, using the Persona1 reference of the same Persona_socio type.
        /// No HandleCascadeDelete is attached here, so among the two Persona_socio handlers only
        /// the Persona_socio collection links a child to this Persona's ObjectStateChanging event.
        /// </summary>
        private void FixupPersona_socio1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
    
            if (e.NewItems != null)
            {
                foreach (Persona_socio item in e.NewItems)
                {
                    item.Persona1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Persona_socio1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Persona_socio item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona1, this))
                    {
                        item.Persona1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Persona_socio1", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Fixup for Personas_cuentas, with the cascade subscription on add and unsubscription on
        /// remove. As with Persona_socio, a removed account is not passed to MarkAsDeleted.
        /// </summary>
        private void FixupPersonas_cuentas(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
    
            if (e.NewItems != null)
            {
                foreach (Personas_cuentas item in e.NewItems)
                {
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas_cuentas", item);
                    }
                    // The subscription is made after the tracking step, regardless of whether
                    // tracking is on.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Personas_cuentas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas_cuentas", item);
                    }
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Fixup for Personas_campos_usuario, following the Persona_certificado_do pattern: the
        /// cascade handler is wired on add, and a removed child is detached, recorded, passed to
        /// MarkAsDeleted unless it is Added, and then unsubscribed.
        /// </summary>
        private void FixupPersonas_campos_usuario(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
    
            if (e.NewItems != null)
            {
                foreach (Personas_campos_usuario item in e.NewItems)
                {
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas_campos_usuario", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Personas_campos_usuario item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas_campos_usuario", item);
                        // The Added check reads the child's own tracker state, not this Persona's.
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
        /// Fixup for the self-referencing Personas1 collection, whose items are other Persona
        /// objects. Each added Persona gets its Persona1 set to this one and may have its own
        /// tracking started. Note that the tracker key "Personas1" differs from the property name
        /// Persona1.
        /// </summary>
        private void FixupPersonas1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
    
            if (e.NewItems != null)
            {
                foreach (Persona item in e.NewItems)
                {
                    item.Persona1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Persona item in e.OldItems)
                {
                    // A child Persona re-parented to another Persona keeps that new Persona1,
                    // because only a reference still equal to this object is cleared.
                    if (ReferenceEquals(item.Persona1, this))
                    {
                        item.Persona1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas1", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Fixup for Personas_contactos, following the same cascade-and-delete pattern as
        /// Persona_certificado_do and Personas_campos_usuario.
        /// </summary>
        private void FixupPersonas_contactos(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
    
            if (e.NewItems != null)
            {
                foreach (Personas_contactos item in e.NewItems)
                {
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas_contactos", item);
                    }
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Personas_contactos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas_contactos", item);
                        // An Unchanged or Modified contact removed here goes to MarkAsDeleted; a
                        // newly Added one is only detached and recorded.
                        if (item.ChangeTracker.State != ObjectState.Added)
                        {
                            item.MarkAsDeleted();
                        }
                    }
                    // Unsubscribing happens last, after the MarkAsDeleted call, so the child's
                    // handler is still attached while that call runs.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }
    
        /// <summary>
        /// Fixup for Personas_direcciones. It maintains Persona and records changes but has no
        /// cascade wiring, so a removed address is only detached.
        /// </summary>
        private void FixupPersonas_direcciones(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
    
            if (e.NewItems != null)
            {
                foreach (Personas_direcciones item in e.NewItems)
                {
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas_direcciones", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Personas_direcciones item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas_direcciones", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Fixup for Personas_mensajes, the last handler in the region. It maintains Persona on add
        /// and clears it on remove when it still points here, recording under "Personas_mensajes"
        /// while tracking is on.
        /// </summary>
        private void FixupPersonas_mensajes(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing) return;
    
            if (e.NewItems != null)
            {
                foreach (Personas_mensajes item in e.NewItems)
                {
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas_mensajes", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Personas_mensajes item in e.OldItems)
                {
                    // As in every handler here, the back-reference is cleared before the removal
                    // is recorded, whether or not tracking is on.
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas_mensajes", item);
                    }
                }
            }
        }
        #endregion
    
    }
}
