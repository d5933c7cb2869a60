/*
 * Keeps each child entity's reference back to a Persona in step with the Persona's child
 * collections, and reports those collection changes to the Persona's change tracker. Each private
 * method here has the shape of a collection-changed handler for one collection, and none of them
 * reads the sender argument. Added items get their back-reference set to this Persona. When the
 * Persona is tracking, each added item is made to track as well before the addition is recorded
 * under the collection's name. Removed items lose the back-reference only if it still points here,
 * and the removal is recorded; all handlers do nothing while IsDeserializing is set, and since
 * none reads the event's action, a reset event, which carries no item lists, changes nothing.
 */
using Globales;
using log4net;
using System.Collections.Specialized;
using System.ComponentModel;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;

namespace CalreNix
{
    // Persona
    public partial class Persona : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Association Fixup
    
        /// <summary>
        /// Handles the Hoja_carga_linea collection, whose items refer back through Persona;
        /// FixupHoja_carga_linea1 handles the second association through Persona1, and each must
        /// stay attached to its own collection.
        /// </summary>
        private void FixupHoja_carga_linea(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While IsDeserializing is true the handler returns at once, so items added or removed
            // in that window get no back-reference change and no tracker entry from here.
            if (IsDeserializing)
            {
                return;
            }
    
            // NewItems is null for remove and reset events, so this branch runs only for adds,
            // replaces and moves.
            if (e.NewItems != null)
            {
                // The typed foreach casts every element, so the list must hold only
                // Hoja_carga_linea instances; a null element would throw at the property
                // assignment below.
                foreach (Hoja_carga_linea item in e.NewItems)
                {
                    // The back-reference is set before the tracking test, so it happens even when
                    // this Persona is not tracking.
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // A child that is not yet tracking is started before the parent records
                        // it; one that already tracks is left alone, so StartTracking is not
                        // called on it again.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The string names the collection under which the tracker files the
                        // addition, and it must match the collection this handler serves.
                        ChangeTracker.RecordAdditionToCollectionProperties("Hoja_carga_linea", item);
                    }
                }
            }
            // For a replace event both branches run: the new item is linked and recorded first,
            // then the old one is detached.
            if (e.OldItems != null)
            {
                foreach (Hoja_carga_linea item in e.OldItems)
                {
                    // The link is cleared only if it still points at this Persona. Example: if the
                    // removed item's Persona is already another Persona P2, the test is false and
                    // P2 stays, yet the removal below is still recorded.
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    // Unlike the add path, the removed item's own tracking state is not touched
                    // here.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Hoja_carga_linea", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Same steps as the handler above, but for the second association: it writes and clears
        /// Persona1 and records under "Hoja_carga_linea1", never touching an item's Persona
        /// property.
        /// </summary>
        private void FixupHoja_carga_linea1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Hoja_carga_linea item in e.NewItems)
                {
                    item.Persona1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Worked case with tracking on: adding two lines in one event, one of them
                        // already tracking, calls StartTracking once and records two additions.
                        ChangeTracker.RecordAdditionToCollectionProperties("Hoja_carga_linea1", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Hoja_carga_linea item in e.OldItems)
                {
                    // With tracking off, a removed line whose Persona1 is this Persona still has
                    // Persona1 set to null; only the record below is skipped.
                    if (ReferenceEquals(item.Persona1, this))
                    {
                        item.Persona1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Hoja_carga_linea1", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Keeps Incidencia.Persona in step with the Incidencias collection; the tracker key is the
        /// plural collection name, not the item type name.
        /// </summary>
        private void FixupIncidencias(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // An event whose NewItems list is present but empty passes this test, and the loop
            // then does nothing.
            if (e.NewItems != null)
            {
                foreach (Incidencia item in e.NewItems)
                {
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // One addition is recorded per element, so an item that appears twice in
                        // NewItems leads to two calls from this handler.
                        ChangeTracker.RecordAdditionToCollectionProperties("Incidencias", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Incidencia item in e.OldItems)
                {
                    // ReferenceEquals compares identity, so a different Persona object holding
                    // equal data does not count as this Persona and is not cleared.
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Incidencias", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Counterpart for the second Incidencia association, through Persona1 and the key
        /// "Incidencias1".
        /// </summary>
        private void FixupIncidencias1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Incidencia item in e.NewItems)
                {
                    // Only Persona1 is written here; the item's Persona value is set by
                    // FixupIncidencias when the item is in that collection.
                    item.Persona1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Incidencias1", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Incidencia item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona1, this))
                    {
                        item.Persona1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The removal is recorded whether or not the back-reference was cleared
                        // just above.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Incidencias1", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles Irpf_externos items; the item type and the collection share one name, so
        /// "Irpf_externos" serves as both.
        /// </summary>
        private void FixupIrpf_externos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Irpf_externos item in e.NewItems)
                {
                    // If the item already points at this Persona, the same reference is simply
                    // assigned again.
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Irpf_externos", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Irpf_externos item in e.OldItems)
                {
                    // Worked case for a replace of item A by item B with tracking on: B gets
                    // Persona set to this Persona and one addition record, then A, still pointing
                    // here, gets null and one removal record.
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Irpf_externos", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Keeps Libros_movimientos items pointing at this Persona through their Persona property.
        /// </summary>
        private void FixupLibros_movimientos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Libros_movimientos item in e.NewItems)
                {
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // This test reads the child's own tracker, which is separate from the
                        // Persona tracker checked just above.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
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
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    // Removal is recorded only while this Persona is tracking; with tracking off
                    // the item is detached and nothing is recorded.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Libros_movimientos", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles the Liquidaciones collection, whose items are of type Liquidacione and refer
        /// back through Persona.
        /// </summary>
        private void FixupLiquidaciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                // Each element is cast to Liquidacione, while the key below uses the collection
                // name "Liquidaciones" rather than the type name.
                foreach (Liquidacione item in e.NewItems)
                {
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Liquidaciones", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Liquidacione item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona, this))
                    {
                        // The item is only detached from this Persona here; nothing else about it
                        // is changed by this handler.
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Liquidaciones", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Second Liquidacione association, through Persona1 and the key "Liquidaciones1"; it
        /// mirrors FixupLiquidaciones step for step.
        /// </summary>
        private void FixupLiquidaciones1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Liquidacione item in e.NewItems)
                {
                    item.Persona1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // StartTracking is reached only under this Persona's tracking, so with
                        // tracking off a newly added Liquidacione keeps whatever tracking state it
                        // had.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Liquidaciones1", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Liquidacione item in e.OldItems)
                {
                    // Worked case: removing an item whose Persona1 is null leaves it null, because
                    // null is not this Persona, and the removal is still recorded when tracking is
                    // on.
                    if (ReferenceEquals(item.Persona1, this))
                    {
                        item.Persona1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Liquidaciones1", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Links Lote items to this Persona through Persona, the first of two Lote associations
        /// handled here.
        /// </summary>
        private void FixupLotes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Lote item in e.NewItems)
                {
                    // With tracking off, this assignment is the only effect an add has.
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Lotes", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Lote item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The key "Lotes" matches the one on the add path, so additions and
                        // removals for this collection are filed under the same name.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Lotes", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Second Lote association, through Persona1 and the key "Lotes1".
        /// </summary>
        private void FixupLotes1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Lote item in e.NewItems)
                {
                    // A Lote present in both Lotes and Lotes1 ends up with this Persona in both
                    // Persona and Persona1, each set by its own handler.
                    item.Persona1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Lotes1", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Lote item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona1, this))
                    {
                        item.Persona1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Removals from Lotes1 are filed under "Lotes1", kept apart from those
                        // recorded for Lotes.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Lotes1", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles Maquinas_operaciones items, which refer back to this Persona through Persona.
        /// </summary>
        private void FixupMaquinas_operaciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Maquinas_operaciones item in e.NewItems)
                {
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Worked case with tracking on: adding three operations in one event gives
                        // three addition records, one per item, in list order.
                        ChangeTracker.RecordAdditionToCollectionProperties("Maquinas_operaciones", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Maquinas_operaciones item in e.OldItems)
                {
                    // An operation that has been given another Persona before its removal arrives
                    // keeps that Persona.
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Maquinas_operaciones", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles Marcas, the first Marca association, linked through Persona.
        /// </summary>
        private void FixupMarcas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Marca item in e.NewItems)
                {
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Each add is recorded under "Marcas" only; the same Marca also listed in
                        // Marcas1 is recorded there by FixupMarcas1.
                        ChangeTracker.RecordAdditionToCollectionProperties("Marcas", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Marca item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona, this))
                    {
                        // Worked case with tracking off: removing a Marca whose Persona is this
                        // Persona sets it to null and records nothing.
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Marcas", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Second Marca association, through Persona1 and the key "Marcas1".
        /// </summary>
        private void FixupMarcas1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Marca item in e.NewItems)
                {
                    item.Persona1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Marcas1", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Marca item in e.OldItems)
                {
                    // The test checks Persona1 only, so a Marca removed from Marcas1 keeps its
                    // Persona link to this Persona.
                    if (ReferenceEquals(item.Persona1, this))
                    {
                        item.Persona1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Marcas1", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Keeps Movimiento.Persona in step with the Movimientos collection.
        /// </summary>
        private void FixupMovimientos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // Within one event every added item is processed before any removed item.
            if (e.NewItems != null)
            {
                foreach (Movimiento item in e.NewItems)
                {
                    // Because sender is never read, the back-reference property and key are fixed
                    // in code; this handler would write Persona and record under "Movimientos"
                    // whatever collection raised the event.
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Movimientos", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Movimiento item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Movimientos", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles Movs_monedero items; the tracker key equals the type name here.
        /// </summary>
        private void FixupMovs_monedero(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Movs_monedero item in e.NewItems)
                {
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Movs_monedero", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Movs_monedero item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona, this))
                    {
                        // Clearing happens before the tracking test, so it does not depend on
                        // whether this Persona is tracking.
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Movs_monedero", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles Oferta items in the Ofertas collection, linked through Persona.
        /// </summary>
        private void FixupOfertas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Oferta item in e.NewItems)
                {
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // Starting an untracked Oferta here happens only once per add, since
                            // the surrounding test skips items that already track.
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ofertas", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Oferta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ofertas", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles Op items of the Ops collection, linked through Persona.
        /// </summary>
        private void FixupOps(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Op item in e.NewItems)
                {
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Worked case: adding one Op with tracking on yields exactly one record
                        // under "Ops"; with tracking off it yields none.
                        ChangeTracker.RecordAdditionToCollectionProperties("Ops", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Op item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ops", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles OP_control_pesos_cabecera items, linked through Persona, with a key equal to the
        /// type name.
        /// </summary>
        private void FixupOP_control_pesos_cabecera(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (OP_control_pesos_cabecera item in e.NewItems)
                {
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("OP_control_pesos_cabecera", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (OP_control_pesos_cabecera item in e.OldItems)
                {
                    // Removal during deserialization never reaches this test, because the early
                    // return above covers removals as well as adds.
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("OP_control_pesos_cabecera", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles Pagos_cuenta items, which refer back through Persona.
        /// </summary>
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
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The addition is recorded after the item's back-reference already points
                        // here.
                        ChangeTracker.RecordAdditionToCollectionProperties("Pagos_cuenta", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Pagos_cuenta item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Pagos_cuenta", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles Palet items in the Palets collection, linked through Persona.
        /// </summary>
        private void FixupPalets(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Palet item in e.NewItems)
                {
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Palets", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Palet item in e.OldItems)
                {
                    // Worked case: a Palet already reassigned to Persona P2 before leaving Palets
                    // keeps P2, and with tracking on one removal is still recorded under "Palets".
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Palets", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles Parametro items in the Parametros collection, linked through Persona.
        /// </summary>
        private void FixupParametros(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The key is the collection name "Parametros", not the item type
                        // Parametro.
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles the first Ped_compra association, linked through Persona and recorded under
        /// "Ped_compra".
        /// </summary>
        private void FixupPed_compra(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Ped_compra item in e.NewItems)
                {
                    item.Persona = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_compra", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Ped_compra item in e.OldItems)
                {
                    if (ReferenceEquals(item.Persona, this))
                    {
                        item.Persona = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The removal key matches the add key, so both directions of change are
                        // filed under "Ped_compra".
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_compra", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Second Ped_compra association, through Persona1 and the key "Ped_compra1"; it never
        /// reads or writes an item's Persona property.
        /// </summary>
        private void FixupPed_compra1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Ped_compra item in e.NewItems)
                {
                    item.Persona1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_compra1", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Ped_compra item in e.OldItems)
                {
                    // Worked case: a Ped_compra whose Persona1 is this Persona and whose Persona
                    // is P2 gets Persona1 set to null on removal, while Persona stays P2.
                    if (ReferenceEquals(item.Persona1, this))
                    {
                        item.Persona1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_compra1", item);
                    }
                }
            }
        }
        #endregion
    }
}
