/*
 * Keeps both ends of Persona's associations in step and reports each change to Persona's change
 * tracker. Four reference fixups read the property as its new value and take the old one as
 * previousValue. They move this Persona from the old target's inverse collection to the new one's,
 * copy or clear the matching foreign key, and record or drop the original value. The other methods
 * have the NotifyCollectionChangedEventHandler shape: for each collection they point added items
 * back at this Persona, detach removed ones, and record additions and removals. Every method
 * returns at once while IsDeserializing is set, and the Alb_liq_lin_part handler also wires
 * cascade-delete handling and marks removed lines deleted.
 */
using System;
using System.ComponentModel;
using System.ComponentModel.DataAnnotations;
using System.ComponentModel.DataAnnotations.Schema;
using System.Data.Entity;
using System.Linq;
using System.Collections.Generic;
using System.Collections.Specialized;
using CalreNix;

namespace CalreNix
{
    #region Entities

    public partial class Persona : IObjectWithChangeTracker, INotifyPropertyChanged
    {

        /// <summary>
        /// Reconciles the Asientos_cuentas_contables2 reference after it has changed: the property
        /// is read as the new value and previousValue is the old one. Personas6 on the related
        /// object is the inverse side, and Fk_cc_intereses is the key kept in step. With skipKeys
        /// set, a null new value leaves Fk_cc_intereses as it was instead of clearing it, so the
        /// reference can be dropped while the key survives.
        /// </summary>
        private void FixupAsientos_cuentas_contables2(Asientos_cuentas_contables previousValue, bool skipKeys = false)
        {
	        // Returning before any step means that during deserialization no collection, key or
	        // original value is changed, and nothing is recorded as an edit.
	        if (IsDeserializing)
	        {
		        return;
	        }
	
	        // The Contains check makes the removal conditional, so an old target whose Personas6
	        // does not list this Persona is left unmodified.
	        if (previousValue != null && previousValue.Personas6.Contains(this))
	        {
		        previousValue.Personas6.Remove(this);
	        }

	        if (Asientos_cuentas_contables2 != null)
	        {
		        // Adding to the inverse collection makes the link visible from both sides, so
		        // navigating from the related object reaches this Persona too.
		        Asientos_cuentas_contables2.Personas6.Add(this);
		        // The key follows the reference by taking the related object's Codigo, so
		        // Fk_cc_intereses and the reference name the same object.
		        Fk_cc_intereses = Asientos_cuentas_contables2.Codigo;
	        }
	        else if (!skipKeys)
	        {
		        // Reached only when the new value is null and skipKeys is false.
		        Fk_cc_intereses = null;
	        }

	        // Recording runs only while this Persona tracks changes; with tracking off, the
	        // collections and key above are still updated but no history is kept.
	        if (ChangeTracker.ChangeTrackingEnabled)
	        {
		        // If the stored original equals the current value, the reference is back where it
		        // started and the entry is dropped, so no change remains. Example: original A set
		        // to B passes A to RecordOriginalValue; if A is then held under this name, setting
		        // the reference back to A finds A, matches the current A and removes the entry.
		        if (ChangeTracker.OriginalValues.ContainsKey("Asientos_cuentas_contables2")
		            && ChangeTracker.OriginalValues["Asientos_cuentas_contables2"]
		            == Asientos_cuentas_contables2)
		        {
			        ChangeTracker.OriginalValues.Remove("Asientos_cuentas_contables2");
		        }
		        else
		        {
			        ChangeTracker.RecordOriginalValue("Asientos_cuentas_contables2", previousValue);
		        }
		        // A newly assigned target that is not yet tracking is started, so its own later
		        // edits are recorded as well as this Persona's.
		        if (Asientos_cuentas_contables2 != null
                    && !Asientos_cuentas_contables2.ChangeTracker
                        .ChangeTrackingEnabled)
		        {
                    Asientos_cuentas_contables2.StartTracking();
		        }
	        }
        }
        
        /// <summary>
        /// Same reconciliation for Persona41, a link from one Persona to another: the inverse
        /// collection is Personas131 on the other Persona and the key is Fk_representante3.
        /// previousValue is also a Persona, so the removal step edits another Persona's Personas131
        /// list.
        /// </summary>
        private void FixupPersona41(Persona previousValue, bool skipKeys = false)
        {
	        if (IsDeserializing)
	        {
		        return;
	        }
	
	        // Guarded by Contains, so an old Persona that does not list this one is not touched.
	        if (previousValue != null && previousValue.Personas131.Contains(this))
	        {
		        previousValue.Personas131.Remove(this);
	        }

	        if (Persona41 != null)
	        {
		        Persona41.Personas131.Add(this);
		        // Fk_representante3 takes Persona41's Codigo so stored key and object reference
		        // agree.
		        Fk_representante3 = Persona41.Codigo;
	        }
	        else if (!skipKeys)
	        {
		        // With skipKeys true a null Persona41 keeps the existing Fk_representante3.
		        Fk_representante3 = null;
	        }

	        if (ChangeTracker.ChangeTrackingEnabled)
	        {
		        // Setting Persona41 back to its stored original removes the entry; any other
		        // change hands previousValue to RecordOriginalValue under the name "Persona41".
		        if (ChangeTracker.OriginalValues.ContainsKey("Persona41")
		            && ChangeTracker.OriginalValues["Persona41"]
		            == Persona41)
		        {
			        ChangeTracker.OriginalValues.Remove("Persona41");
		        }
		        else
		        {
			        ChangeTracker.RecordOriginalValue("Persona41", previousValue);
		        }
		        // Only the new Persona41 is started; previousValue's tracking state is not changed
		        // here.
		        if (Persona41 != null
                    && !Persona41.ChangeTracker.ChangeTrackingEnabled)
		        {
                    Persona41.StartTracking();
		        }
	        }
        }
        
        /// <summary>
        /// Same pattern for Persona51, with inverse collection Personas141 and key
        /// Fk_representante4. Because Persona51 is read as the new value, the call has to come
        /// after the property holds it; calling earlier would re-add this Persona to the old
        /// target.
        /// </summary>
        private void FixupPersona51(Persona previousValue, bool skipKeys = false)
        {
	        if (IsDeserializing)
	        {
		        return;
	        }
	
	        // When previousValue and Persona51 are the same object, this removal is followed by
	        // the add below, leaving this Persona listed once.
	        if (previousValue != null && previousValue.Personas141.Contains(this))
	        {
		        previousValue.Personas141.Remove(this);
	        }

	        if (Persona51 != null)
	        {
		        Persona51.Personas141.Add(this);
		        // Fk_representante4 takes Persona51's Codigo so key and reference agree.
		        Fk_representante4 = Persona51.Codigo;
	        }
	        else if (!skipKeys)
	        {
		        // Cleared only when skipKeys is false; otherwise the old key stays.
		        Fk_representante4 = null;
	        }

	        if (ChangeTracker.ChangeTrackingEnabled)
	        {
		        // Original values are keyed by plain strings, so this name has to match the one
		        // used wherever "Persona51" is recorded or read.
		        if (ChangeTracker.OriginalValues.ContainsKey("Persona51")
		            && ChangeTracker.OriginalValues["Persona51"]
		            == Persona51)
		        {
			        ChangeTracker.OriginalValues.Remove("Persona51");
		        }
		        else
		        {
			        ChangeTracker.RecordOriginalValue("Persona51", previousValue);
		        }
		        if (Persona51 != null
                    && !Persona51.ChangeTracker.ChangeTrackingEnabled)
		        {
                    // Started only while this Persona is tracking, and only for the new target.
                    Persona51.StartTracking();
		        }
	        }
        }
        
        /// <summary>
        /// Same pattern for Persona6, paired with the inverse collection Personas15 and the key
        /// Fk_representante5. The numbers in these names do not line up, so this body alone fixes
        /// which collection and key belong to Persona6.
        /// </summary>
        private void FixupPersona6(Persona previousValue, bool skipKeys = false)
        {
	        if (IsDeserializing)
	        {
		        return;
	        }
	
	        // Detaches from the old Persona's Personas15 only if it is listed there.
	        if (previousValue != null && previousValue.Personas15.Contains(this))
	        {
		        previousValue.Personas15.Remove(this);
	        }

	        if (Persona6 != null)
	        {
		        Persona6.Personas15.Add(this);
		        // Fk_representante5 takes Persona6's Codigo, matching the reference.
		        Fk_representante5 = Persona6.Codigo;
	        }
	        else if (!skipKeys)
	        {
		        // A null Persona6 clears Fk_representante5 unless skipKeys is set.
		        Fk_representante5 = null;
	        }

	        if (ChangeTracker.ChangeTrackingEnabled)
	        {
		        // Returning Persona6 to its stored original drops the entry; any other change
		        // records previousValue.
		        if (ChangeTracker.OriginalValues.ContainsKey("Persona6")
		            && ChangeTracker.OriginalValues["Persona6"]
		            == Persona6)
		        {
			        ChangeTracker.OriginalValues.Remove("Persona6");
		        }
		        else
		        {
			        ChangeTracker.RecordOriginalValue("Persona6", previousValue);
		        }
		        if (Persona6 != null
                    && !Persona6.ChangeTracker.ChangeTrackingEnabled)
		        {
                    // The new Persona6 is started so its own edits are tracked too.
                    Persona6.StartTracking();
		        }
	        }
        }

        /// <summary>
        /// Handles change notifications for the Activos collection: added Activo items get Persona
        /// set to this Persona, removed ones lose it if they still point here, and both are
        /// recorded under "Activos". foreach casts each entry to Activo, so an entry of another
        /// type throws InvalidCastException.
        /// </summary>
        private void FixupActivos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            // NewItems are handled before OldItems; for a Replace event both are set, so the
            // incoming item is linked before the outgoing one is unlinked. For a Reset event, as
            // ObservableCollection.Clear raises, both lists are null and nothing here runs.
            if (e.NewItems != null)
            {
                foreach (Activo item in e.NewItems)
                {
                    // Set even with tracking off, so the back-reference is correct whether or not
                    // changes are recorded.
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The item is started before the addition is recorded, so it is tracking
                        // by the time this Persona lists it.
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
                    // Cleared only while the item still points here; if it was already given
                    // another Persona, that newer link is kept.
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The removal is recorded even when the back-reference was not cleared
                        // above.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Activos", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same as the Activos handler but through Activo.Persona1 and the "Activos1" name;
        /// Persona, Persona1 and Persona2 on Activo each have their own collection handler in this
        /// class.
        /// </summary>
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
                    // Links through Persona1, not Persona, so this collection is independent of
                    // Activos.
                    item.Persona1 = this;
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
                    // Only clears Persona1 if it still refers to this Persona.
                    if (ReferenceEquals(item.Persona1, this))
                    {
                        item.Persona1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Activos1", item);
                    }
                }
            }
        }

        /// <summary>
        /// Activos2 handler: links added Activo items through Persona2 and records under
        /// "Activos2".
        /// </summary>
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
                    // Persona2 is set regardless of tracking, keeping the back-reference current.
                    item.Persona2 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Activos2", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Activo item in e.OldItems)
                {
                    // An item already pointing at another Persona through Persona2 keeps that
                    // link.
                    if (ReferenceEquals(item.Persona2, this))
                    {
                        item.Persona2 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Activos2", item);
                    }
                }
            }
        }

        /// <summary>
        /// Handles the Alb_compra collection through Alb_compra.Persona under the name
        /// "Alb_compra". A removed Alb_compra is only detached and recorded, not marked deleted,
        /// unlike the Alb_liq_lin_part handler.
        /// </summary>
        private void FixupAlb_compra(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Alb_compra item in e.NewItems)
                {
                    // Links each added Alb_compra to this Persona before any tracking work.
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_compra", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Alb_compra item in e.OldItems)
                {
                    // Clears the back-reference only if no other Persona has taken it.
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_compra", item);
                    }
                }
            }
        }

        /// <summary>
        /// Alb_compra1 handler: same steps through Alb_compra.Persona1 and the "Alb_compra1" name.
        /// </summary>
        private void FixupAlb_compra1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Alb_compra item in e.NewItems)
                {
                    item.Persona1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_compra1", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Alb_compra item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona1, this))
                    {
                        item.Persona1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_compra1", item);
                    }
                }
            }
        }

        /// <summary>
        /// Alb_compra2 handler: same steps through Alb_compra.Persona2 and "Alb_compra2".
        /// </summary>
        private void FixupAlb_compra2(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Alb_compra item in e.NewItems)
                {
                    item.Persona2 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_compra2", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Alb_compra item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona2, this))
                    {
                        item.Persona2 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_compra2", item);
                    }
                }
            }
        }

        /// <summary>
        /// Alb_compra3 handler: same steps through Alb_compra.Persona3 and "Alb_compra3".
        /// </summary>
        private void FixupAlb_compra3(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Alb_compra item in e.NewItems)
                {
                    item.Persona3 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_compra3", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Alb_compra item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona3, this))
                    {
                        item.Persona3 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_compra3", item);
                    }
                }
            }
        }

        /// <summary>
        /// Alb_compra4 handler: same steps through Alb_compra.Persona4 and "Alb_compra4"; each of
        /// Persona to Persona4 on Alb_compra has its own handler here.
        /// </summary>
        private void FixupAlb_compra4(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Alb_compra item in e.NewItems)
                {
                    item.Persona4 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_compra4", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Alb_compra item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona4, this))
                    {
                        item.Persona4 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_compra4", item);
                    }
                }
            }
        }

        /// <summary>
        /// Handles the Alb_compra_lineas collection through Alb_compra_lineas.Persona under
        /// "Alb_compra_lineas"; removed lines are detached and recorded but not deleted.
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
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // Starting the line first means its own later edits are recorded too.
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
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_compra_lineas", item);
                    }
                }
            }
        }

        /// <summary>
        /// Alb_compra_previo handler: links through Alb_compra_previo.Persona and records under
        /// "Alb_compra_previo".
        /// </summary>
        private void FixupAlb_compra_previo(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Alb_compra_previo item in e.NewItems)
                {
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_compra_previo", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Alb_compra_previo item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_compra_previo", item);
                    }
                }
            }
        }

        /// <summary>
        /// Alb_compra_previo1 handler: same steps through Persona1 and "Alb_compra_previo1".
        /// </summary>
        private void FixupAlb_compra_previo1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Alb_compra_previo item in e.NewItems)
                {
                    item.Persona1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_compra_previo1", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Alb_compra_previo item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona1, this))
                    {
                        item.Persona1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_compra_previo1", item);
                    }
                }
            }
        }

        /// <summary>
        /// Alb_liq handler: links through Alb_liq.Persona and records under "Alb_liq".
        /// </summary>
        private void FixupAlb_liq(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Alb_liq item in e.NewItems)
                {
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_liq", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Alb_liq item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_liq", item);
                    }
                }
            }
        }

        /// <summary>
        /// Alb_liq1 handler: same steps through Alb_liq.Persona1 and "Alb_liq1".
        /// </summary>
        private void FixupAlb_liq1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Alb_liq item in e.NewItems)
                {
                    item.Persona1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_liq1", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Alb_liq item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona1, this))
                    {
                        item.Persona1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_liq1", item);
                    }
                }
            }
        }

        /// <summary>
        /// Alb_liq2 handler: same steps through Alb_liq.Persona2 and "Alb_liq2".
        /// </summary>
        private void FixupAlb_liq2(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Alb_liq item in e.NewItems)
                {
                    item.Persona2 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_liq2", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Alb_liq item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona2, this))
                    {
                        item.Persona2 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_liq2", item);
                    }
                }
            }
        }

        /// <summary>
        /// Handles the Alb_liq_lin_part collection through Alb_liq_lin_part.Persona1 under
        /// "Alb_liq_lin_part". Unlike the other handlers, it ties each line to this Persona's
        /// ObjectStateChanging event while the line is in the collection and, with tracking on,
        /// marks a removed line deleted rather than only detaching it.
        /// </summary>
        private void FixupAlb_liq_lin_part(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Alb_liq_lin_part item in e.NewItems)
                {
                    // The back-reference used here is Persona1, not Persona.
                    item.Persona1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_liq_lin_part", item);
                    }
        
                    // Subscribed outside the tracking check, so every added line receives this
                    // Persona's ObjectStateChanging notifications through HandleCascadeDelete
                    // whether or not tracking is on.
                    ChangeTracker.ObjectStateChanging += item.HandleCascadeDelete;
                }
            }

            if (e.OldItems != null)
            {
                foreach (Alb_liq_lin_part item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona1, this))
                    {
                        item.Persona1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_liq_lin_part", item);
                        // A line still in the Added state is only detached; a line in any other
                        // state is marked deleted after its removal is recorded.
                        if (item.ChangeTracker.State != ObjectState.Added)
                        {
                            item.MarkAsDeleted();
                        }
                    }
                    // Unsubscribed whether or not tracking is on, matching the unconditional
                    // subscription, so a removed line stops reacting to this Persona's state
                    // changes.
                    ChangeTracker.ObjectStateChanging -= item.HandleCascadeDelete;
                }
            }
        }

        /// <summary>
        /// Alb_venta handler: links through Alb_venta.Persona and records under "Alb_venta";
        /// removed items are detached, not deleted.
        /// </summary>
        private void FixupAlb_venta(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Alb_venta item in e.NewItems)
                {
                    // Back-reference set before tracking so it holds with tracking off.
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_venta", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Alb_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_venta", item);
                    }
                }
            }
        }

        /// <summary>
        /// Alb_venta1 handler: same steps through Alb_venta.Persona1 and "Alb_venta1".
        /// </summary>
        private void FixupAlb_venta1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Alb_venta item in e.NewItems)
                {
                    item.Persona1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_venta1", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Alb_venta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona1, this))
                    {
                        item.Persona1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_venta1", item);
                    }
                }
            }
        }

        /// <summary>
        /// Alb_venta2 handler: same steps through Alb_venta.Persona2 and "Alb_venta2".
        /// </summary>
        private void FixupAlb_venta2(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Alb_venta item in e.NewItems)
                {
                    item.Persona2 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_venta2", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Alb_venta item in e.OldItems)
                {
                    // Clears Persona2 only when it still refers to this Persona, so a reassigned
                    // Alb_venta keeps its new link.
                    if (ReferenceEquals(item.Persona2, this))
                    {
                        item.Persona2 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_venta2", item);
                    }
                }
            }
        }
    }

    #endregion

}
