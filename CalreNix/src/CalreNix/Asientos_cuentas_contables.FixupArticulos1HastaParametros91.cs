/*
 * Keeps two-way links between an Asientos_cuentas_contables instance and the entities in its child
 * collections, reacting to collection change notifications. Each handler points the matching
 * back-reference of every added item at this object. When this object's change tracker is on, it
 * also makes sure the item is tracking and records the addition under a fixed collection name. For
 * removed items it clears the back-reference only if it still points here, then records the
 * removal. Every handler reads this object's IsDeserializing flag and ChangeTracker, and does
 * nothing while IsDeserializing is true; handlers differ only in item type, back-reference
 * property and recorded name.
 */
using System.ComponentModel;

namespace CalreNix
{
    public partial class Asientos_cuentas_contables : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Association Fixup
    
        /// <summary>
        /// Its parameters match NotifyCollectionChangedEventHandler, and sender is never read, so
        /// only e decides the outcome. Added Articulo items get Asientos_cuentas_contables1 set to
        /// this, and removed ones may have it cleared. Example: adding article a with tracking on
        /// sets a.Asientos_cuentas_contables1 to this, starts a's tracker if it was off, and
        /// records ("Articulos1", a) as an addition.
        /// </summary>
        private void FixupArticulos1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // While this object is deserializing the handler returns before touching anything, so
            // neither back-references nor tracker records change for items arriving in that phase.
            if (IsDeserializing)
            {
                return;
            }
            // NewItems is null for notifications that carry no added items, such as Remove or
            // Reset, so this block is skipped for them. A Replace carries both lists and passes
            // through both blocks, added items first.
            if (e.NewItems != null)
            {
                // The typed foreach casts each element, so an element that is not an Articulo
                // throws InvalidCastException. A null element throws NullReferenceException at the
                // assignment below. Either way the loop ends with the earlier items already
                // linked.
                foreach (Articulo item in e.NewItems)
                {
                    // The back-reference is set whether or not tracking is on, so the item's side
                    // of the link follows the collection even for untracked objects.
                    item.Asientos_cuentas_contables1 = this;
                    // Tracking work depends on this object's own tracker. With it off, the item is
                    // linked but nothing is recorded and the item's tracker is not started.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // An added item that is not yet tracking is switched on before the
                        // addition is recorded. An item that is already tracking is left as it is.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The literal name is what tells the tracker which collection grew. It is
                        // recorded once per added item, so a notification adding three articles
                        // gives three records.
                        ChangeTracker.RecordAdditionToCollectionProperties("Articulos1", item);
                    }
                }
            }
            // OldItems is null for Add and Reset notifications, so those skip the removal block
            // entirely.
            if (e.OldItems != null)
            {
                foreach (Articulo item in e.OldItems)
                {
                    // The back-reference is cleared only while it still points at this object, so
                    // a newer link is kept. Example: article a was reassigned so that
                    // a.Asientos_cuentas_contables1 is another instance B; removing a from here
                    // leaves it pointing at B.
                    if (ReferenceEquals(item.Asientos_cuentas_contables1, this))
                    {
                        item.Asientos_cuentas_contables1 = null;
                    }
                    // The removal is recorded even when the step above left the back-reference
                    // alone. Unlike the add path, the removed item's own tracking is not started.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulos1", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Follows the same steps as FixupArticulos1, but writes and checks
        /// Asientos_cuentas_contables2 on each Articulo and records under "Articulos2".
        /// </summary>
        private void FixupArticulos2(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Articulo item in e.NewItems)
                {
                    item.Asientos_cuentas_contables2 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Articulos2", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Articulo item in e.OldItems)
                {
                    // Example: a removed Articulo whose Asientos_cuentas_contables2 is already
                    // null stays null. With tracking on, its removal is still recorded under
                    // "Articulos2".
                    if (ReferenceEquals(item.Asientos_cuentas_contables2, this))
                    {
                        item.Asientos_cuentas_contables2 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulos2", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Pairs Articulo.Asientos_cuentas_contables3 with the name "Articulos3"; added items are
        /// linked and tracked, removed items are unlinked only if still linked here.
        /// </summary>
        private void FixupArticulos3(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Articulo item in e.NewItems)
                {
                    item.Asientos_cuentas_contables3 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // StartTracking is called on the item, not on this object, whose
                            // tracker the enclosing check has already found enabled.
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Articulos3", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Articulo item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables3, this))
                    {
                        item.Asientos_cuentas_contables3 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulos3", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Pairs Articulo.Asientos_cuentas_contables4 with the recorded name "Articulos4", in the
        /// same add-then-remove order as the other handlers.
        /// </summary>
        private void FixupArticulos4(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Articulo item in e.NewItems)
                {
                    item.Asientos_cuentas_contables4 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Example: with tracking on, a notification adding two articles, one
                        // already tracking, calls StartTracking once and records two "Articulos4"
                        // additions.
                        ChangeTracker.RecordAdditionToCollectionProperties("Articulos4", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Articulo item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables4, this))
                    {
                        item.Asientos_cuentas_contables4 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulos4", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Pairs Articulo.Asientos_cuentas_contables5 with the name "Articulos5".
        /// </summary>
        private void FixupArticulos5(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Articulo item in e.NewItems)
                {
                    item.Asientos_cuentas_contables5 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Articulos5", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Articulo item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables5, this))
                    {
                        // Only Asientos_cuentas_contables5 is cleared. The item's other
                        // back-reference properties are not touched by this handler, so an article
                        // linked here through several properties keeps the rest.
                        item.Asientos_cuentas_contables5 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulos5", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Pairs Articulo.Asientos_cuentas_contables6 with the name "Articulos6", the last of the
        /// Articulo handlers here.
        /// </summary>
        private void FixupArticulos6(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Articulo item in e.NewItems)
                {
                    item.Asientos_cuentas_contables6 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Example: with tracking off on this object, adding an untracked article
                        // only sets its Asientos_cuentas_contables6. Its tracker stays off and
                        // nothing is recorded under "Articulos6".
                        ChangeTracker.RecordAdditionToCollectionProperties("Articulos6", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Articulo item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables6, this))
                    {
                        item.Asientos_cuentas_contables6 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulos6", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// First of the Parametro handlers. It writes the unnumbered Asientos_cuentas_contables
        /// property and records under "Parametros", while the numbered Parametro handlers below
        /// each use a numbered property.
        /// </summary>
        private void FixupParametros(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                // Elements are cast to Parametro here, so an element of another type in this
                // collection's notification throws InvalidCastException.
                foreach (Parametro item in e.NewItems)
                {
                    item.Asientos_cuentas_contables = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables, this))
                    {
                        item.Asientos_cuentas_contables = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Pairs Parametro.Asientos_cuentas_contables1 with the name "Parametros1".
        /// </summary>
        private void FixupParametros1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    item.Asientos_cuentas_contables1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros1", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    // A Parametro reassigned elsewhere before its removal notification keeps its
                    // newer Asientos_cuentas_contables1 link; only a link still equal to this is
                    // cleared.
                    if (ReferenceEquals(item.Asientos_cuentas_contables1, this))
                    {
                        item.Asientos_cuentas_contables1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros1", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Pairs Parametro.Asientos_cuentas_contables2 with the name "Parametros2".
        /// </summary>
        private void FixupParametros2(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    item.Asientos_cuentas_contables2 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The name recorded here must be the one this object's collection is known
                        // by to the tracker, because it is the only thing identifying the
                        // collection in this call.
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros2", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables2, this))
                    {
                        item.Asientos_cuentas_contables2 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros2", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Pairs Parametro.Asientos_cuentas_contables3 with the name "Parametros3".
        /// </summary>
        private void FixupParametros3(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    item.Asientos_cuentas_contables3 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // One record per item: a Parametro appearing twice in NewItems is linked
                        // twice and recorded twice.
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros3", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables3, this))
                    {
                        item.Asientos_cuentas_contables3 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros3", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Pairs Parametro.Asientos_cuentas_contables4 with the name "Parametros4".
        /// </summary>
        private void FixupParametros4(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    item.Asientos_cuentas_contables4 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // Starting the item's tracker happens only on the add path and only
                            // when this object is tracking.
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros4", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables4, this))
                    {
                        item.Asientos_cuentas_contables4 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros4", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Pairs Parametro.Asientos_cuentas_contables5 with the name "Parametros5".
        /// </summary>
        private void FixupParametros5(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    item.Asientos_cuentas_contables5 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros5", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables5, this))
                    {
                        item.Asientos_cuentas_contables5 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Example: with tracking on, removing a Parametro whose
                        // Asientos_cuentas_contables5 is this clears it and records one
                        // "Parametros5" removal.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros5", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Pairs Parametro.Asientos_cuentas_contables6 with the name "Parametros6".
        /// </summary>
        private void FixupParametros6(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    item.Asientos_cuentas_contables6 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros6", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables6, this))
                    {
                        item.Asientos_cuentas_contables6 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros6", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Pairs Parametro.Asientos_cuentas_contables7 with the name "Parametros7".
        /// </summary>
        private void FixupParametros7(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    item.Asientos_cuentas_contables7 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros7", item);
                    }
                }
            }
            // For a Replace notification, the incoming Parametro has already been linked above
            // before the outgoing one is examined here.
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables7, this))
                    {
                        item.Asientos_cuentas_contables7 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros7", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Pairs Parametro.Asientos_cuentas_contables8 with the name "Parametros8".
        /// </summary>
        private void FixupParametros8(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    item.Asientos_cuentas_contables8 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros8", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables8, this))
                    {
                        item.Asientos_cuentas_contables8 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros8", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles Liquidacione items, writing their unnumbered Asientos_cuentas_contables property
        /// and recording under "Liquidaciones".
        /// </summary>
        private void FixupLiquidaciones(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                // Elements are cast to Liquidacione, so this handler expects only that type in its
                // notifications.
                foreach (Liquidacione item in e.NewItems)
                {
                    item.Asientos_cuentas_contables = this;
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
                    if (ReferenceEquals(item.Asientos_cuentas_contables, this))
                    {
                        item.Asientos_cuentas_contables = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Liquidaciones", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles Movimientos_caja items, writing their Asientos_cuentas_contables property and
        /// recording under "Movimientos_caja", the same string as the item type's name.
        /// </summary>
        private void FixupMovimientos_caja(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Movimientos_caja item in e.NewItems)
                {
                    item.Asientos_cuentas_contables = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Movimientos_caja", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Movimientos_caja item in e.OldItems)
                {
                    // Only a Movimientos_caja whose link still equals this object is cleared here.
                    if (ReferenceEquals(item.Asientos_cuentas_contables, this))
                    {
                        item.Asientos_cuentas_contables = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Movimientos_caja", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles Terminale items, writing their Asientos_cuentas_contables property and recording
        /// under "Terminales".
        /// </summary>
        private void FixupTerminales(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Terminale item in e.NewItems)
                {
                    item.Asientos_cuentas_contables = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // With tracking on, each added Terminale ends up tracking before its
                        // addition is recorded.
                        ChangeTracker.RecordAdditionToCollectionProperties("Terminales", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Terminale item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables, this))
                    {
                        item.Asientos_cuentas_contables = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Terminales", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// First of the Persona handlers. It writes the unnumbered Asientos_cuentas_contables
        /// property and records under "Personas".
        /// </summary>
        private void FixupPersonas(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Persona item in e.NewItems)
                {
                    item.Asientos_cuentas_contables = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Persona item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables, this))
                    {
                        item.Asientos_cuentas_contables = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Pairs Persona.Asientos_cuentas_contables1 with the name "Personas1".
        /// </summary>
        private void FixupPersonas1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Persona item in e.NewItems)
                {
                    item.Asientos_cuentas_contables1 = this;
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
                    // If the Persona's Asientos_cuentas_contables1 already refers to a different
                    // instance, it is left unchanged and only the removal is recorded.
                    if (ReferenceEquals(item.Asientos_cuentas_contables1, this))
                    {
                        item.Asientos_cuentas_contables1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas1", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Pairs Persona.ACC_cuenta_contable_cliente with the name "Personas2". The recorded name
        /// and the property written are not numbered alike, so this pairing is set only by the code
        /// in this method.
        /// </summary>
        private void FixupPersonas2(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Persona item in e.NewItems)
                {
                    item.ACC_cuenta_contable_cliente = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas2", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Persona item in e.OldItems)
                {
                    // The check and the clearing both use ACC_cuenta_contable_cliente, the same
                    // property written on the add path above.
                    if (ReferenceEquals(item.ACC_cuenta_contable_cliente, this))
                    {
                        item.ACC_cuenta_contable_cliente = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas2", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Pairs Persona.ACC_cuenta_contable_proveedor with the name "Personas3".
        /// </summary>
        private void FixupPersonas3(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Persona item in e.NewItems)
                {
                    item.ACC_cuenta_contable_proveedor = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas3", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Persona item in e.OldItems)
                {
                    // A Persona whose ACC_cuenta_contable_proveedor points at another instance
                    // keeps that link when removed from here.
                    if (ReferenceEquals(item.ACC_cuenta_contable_proveedor, this))
                    {
                        item.ACC_cuenta_contable_proveedor = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas3", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Pairs Persona.ACC_cuenta_cliente_tpv with the name "Personas4".
        /// </summary>
        private void FixupPersonas4(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Persona item in e.NewItems)
                {
                    item.ACC_cuenta_cliente_tpv = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas4", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Persona item in e.OldItems)
                {
                    if (ReferenceEquals(item.ACC_cuenta_cliente_tpv, this))
                    {
                        item.ACC_cuenta_cliente_tpv = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas4", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Pairs Persona.Asientos_cuentas_contables5 with the name "Personas5"; the Persona
        /// property number and the recorded name's number differ from those in Personas1.
        /// </summary>
        private void FixupPersonas5(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Persona item in e.NewItems)
                {
                    item.Asientos_cuentas_contables5 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas5", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Persona item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables5, this))
                    {
                        item.Asientos_cuentas_contables5 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas5", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Pairs Persona.Asientos_cuentas_contables2 with the name "Personas6", so the property
        /// number written here does not match the name's number.
        /// </summary>
        private void FixupPersonas6(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Persona item in e.NewItems)
                {
                    item.Asientos_cuentas_contables2 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas6", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Persona item in e.OldItems)
                {
                    // The check uses Asientos_cuentas_contables2, matching the property assigned
                    // on the add path of this handler rather than the number in "Personas6".
                    if (ReferenceEquals(item.Asientos_cuentas_contables2, this))
                    {
                        item.Asientos_cuentas_contables2 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas6", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Pairs Parametro.Asientos_cuentas_contables9 with the name "Parametros9".
        /// </summary>
        private void FixupParametros9(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    item.Asientos_cuentas_contables9 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros9", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Asientos_cuentas_contables9, this))
                    {
                        item.Asientos_cuentas_contables9 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros9", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Pairs Parametro.Asientos_cuentas_contables91 with the name "Parametros91", kept separate
        /// from the Asientos_cuentas_contables9 pairing above.
        /// </summary>
        private void FixupParametros91(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    item.Asientos_cuentas_contables91 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros91", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    // Only Asientos_cuentas_contables91 is checked here, so a Parametro still
                    // linked through Asientos_cuentas_contables9 keeps that link.
                    if (ReferenceEquals(item.Asientos_cuentas_contables91, this))
                    {
                        item.Asientos_cuentas_contables91 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros91", item);
                    }
                }
            }
        }

        #endregion

    }
}
