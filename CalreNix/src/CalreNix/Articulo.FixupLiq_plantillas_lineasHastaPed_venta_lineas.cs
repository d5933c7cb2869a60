/*
 * Keeps Articulo and the items of its collection properties pointing at each other when those
 * collections change, and logs each change with Articulo's ChangeTracker. Every handler follows
 * the same path. It returns at once while IsDeserializing is true. For each added item it points
 * the item's matching reference property at this Articulo and, when this Articulo's tracking is
 * on, starts the item's tracking if needed and records the addition under a fixed name. For each
 * removed item it clears that reference only if it still points here, then records the removal.
 * Item types with several references to Articulo get one handler per reference, each with its own
 * name.
 */
namespace CalreNix
{
    using System.Collections.Specialized;
    using System.ComponentModel;
    
    public partial class Articulo : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region Association Fixup
    
        /// <summary>
        /// Responds to a change in a collection of Liq_plantillas_lineas items linked back through
        /// their Articulo property. The signature matches NotifyCollectionChangedEventHandler;
        /// sender is never read, so all input comes from e. FixupLiq_plantillas_lineas1 covers the
        /// Articulo1 property of the same item type under a different recorded name.
        /// </summary>
        private void FixupLiq_plantillas_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While IsDeserializing is true the whole handler is skipped. Items placed into the
            // collection during that phase keep whatever reference they arrived with, and nothing
            // is logged as an addition or removal.
            if (IsDeserializing)
            {
                return;
            }
    
            // NewItems is null for Remove and Reset actions, so this branch is skipped then. When
            // both NewItems and OldItems are present, as for a Replace, additions are handled
            // before removals.
            if (e.NewItems != null)
            {
                // The foreach casts each element to Liq_plantillas_lineas, so an element of
                // another type throws InvalidCastException. The loop expects non-null elements
                // because the next line dereferences each one.
                foreach (Liq_plantillas_lineas item in e.NewItems)
                {
                    // The back reference is set whether or not tracking is enabled, so the item
                    // points at this Articulo even when no change is being recorded.
                    item.Articulo = this;
    
                    // The test reads this Articulo's tracker, not the item's. An untracked
                    // Articulo therefore leaves an untracked item untracked and records nothing.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // An item that is already tracking is not restarted. One that is not
                        // tracking is started before the addition is recorded, so it is tracking
                        // by the time it enters the log.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Liq_plantillas_lineas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Liq_plantillas_lineas item in e.OldItems)
                {
                    // The reference is cleared only while it still points at this instance.
                    // Example: an item moves from Articulo A to Articulo B and is added to B's
                    // collection first, which sets item.Articulo to B. When A's collection then
                    // removes it, this check finds B, not A, and leaves the new link alone.
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
    
                    // The removal is logged on this Articulo's tracker only. The item's own
                    // tracking keeps running, and it is not stopped anywhere in this handler.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Liq_plantillas_lineas", item);
                    }
                }
            }
        }
        
        /// <summary>
        /// Same steps as FixupLiq_plantillas_lineas, but for the Articulo1 property of
        /// Liq_plantillas_lineas, logged as "Liq_plantillas_lineas1". Because the two properties
        /// are separate, each link is kept and logged on its own.
        /// </summary>
        private void FixupLiq_plantillas_lineas1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Liq_plantillas_lineas item in e.NewItems)
                {
                    // Only Articulo1 is written here. The item's Articulo property stays as it is.
                    item.Articulo1 = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Liq_plantillas_lineas1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Liq_plantillas_lineas item in e.OldItems)
                {
                    // Comparing Articulo1 rather than Articulo means this removal cannot clear the
                    // other link, even when the same Articulo is referenced through both
                    // properties.
                    if (ReferenceEquals(item.Articulo1, this))
                    {
                        item.Articulo1 = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Liq_plantillas_lineas1", item);
                    }
                }
            }
        }
        
        /// <summary>
        /// Liquidaciones_lineas items link through Articulo and are logged as
        /// "Liquidaciones_lineas". The steps match the other handlers.
        /// </summary>
        private void FixupLiquidaciones_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            // For an Add action OldItems is null, so only this branch runs and no reference is
            // cleared.
            if (e.NewItems != null)
            {
                foreach (Liquidaciones_lineas item in e.NewItems)
                {
                    item.Articulo = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        // The name string is the key the tracker files the change under. It
                        // matches the string in the removal branch below; if the two differed,
                        // additions and removals of the same item would be filed under different
                        // names.
                        ChangeTracker.RecordAdditionToCollectionProperties("Liquidaciones_lineas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Liquidaciones_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Liquidaciones_lineas", item);
                    }
                }
            }
        }
        
        /// <summary>
        /// Handles Lote items, logged under the plural name "Lotes" and linked through Articulo.
        /// The element type of the cast and the recorded name differ in spelling, so a rename has
        /// to update both.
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
                    // Setting Articulo before any tracking step means the link exists even if a
                    // later step throws.
                    item.Articulo = this;
    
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
    
            // OldItems is null for an Add, so removals are processed only when the change actually
            // took items out, as in a Remove or Replace.
            if (e.OldItems != null)
            {
                foreach (Lote item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Lotes", item);
                    }
                }
            }
        }
        
        /// <summary>
        /// First of two handlers for Lotes_tratamientos. This one owns the Articulo reference and
        /// the name "Lotes_tratamientos"; FixupLotes_tratamientos1 owns Articulo1.
        /// </summary>
        private void FixupLotes_tratamientos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Lotes_tratamientos item in e.NewItems)
                {
                    item.Articulo = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        // The same item can be logged once under this name and once under
                        // "Lotes_tratamientos1" if it sits in both collections, since each handler
                        // writes its own key.
                        ChangeTracker.RecordAdditionToCollectionProperties("Lotes_tratamientos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Lotes_tratamientos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Lotes_tratamientos", item);
                    }
                }
            }
        }
        
        /// <summary>
        /// Second Lotes_tratamientos handler, owning Articulo1 and the name "Lotes_tratamientos1".
        /// It pairs with FixupLotes_tratamientos the same way the two Liq_plantillas_lineas
        /// handlers pair.
        /// </summary>
        private void FixupLotes_tratamientos1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Lotes_tratamientos item in e.NewItems)
                {
                    item.Articulo1 = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Lotes_tratamientos1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Lotes_tratamientos item in e.OldItems)
                {
                    // Only Articulo1 is compared and cleared. A link held through Articulo by the
                    // same item is untouched by this removal.
                    if (ReferenceEquals(item.Articulo1, this))
                    {
                        item.Articulo1 = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Lotes_tratamientos1", item);
                    }
                }
            }
        }
        
        /// <summary>
        /// Lotes_variedades items link through Articulo and are logged as "Lotes_variedades".
        /// </summary>
        private void FixupLotes_variedades(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Lotes_variedades item in e.NewItems)
                {
                    item.Articulo = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // StartTracking is called on the item, not on this Articulo. An added
                            // item thus joins the tracking state of the Articulo that received it.
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Lotes_variedades", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Lotes_variedades item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Lotes_variedades", item);
                    }
                }
            }
        }
        
        /// <summary>
        /// Movimiento items link to this Articulo through Articulo1, not Articulo, and are logged
        /// as "Movimientos". No handler here writes their Articulo property.
        /// </summary>
        private void FixupMovimientos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Movimiento item in e.NewItems)
                {
                    item.Articulo1 = this;
    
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
                    // The same-instance test guards Articulo1. Example: if the item was already
                    // assigned to another Articulo through its Articulo1 property, removing it
                    // here leaves that assignment as it is.
                    if (ReferenceEquals(item.Articulo1, this))
                    {
                        item.Articulo1 = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Movimientos", item);
                    }
                }
            }
        }
        
        /// <summary>
        /// Movimientos_temporales items, like Movimiento, link through Articulo1 and are logged as
        /// "Movimientos_temporales".
        /// </summary>
        private void FixupMovimientos_temporales(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Movimientos_temporales item in e.NewItems)
                {
                    // Articulo1 is the only reference set, matching the property checked in the
                    // removal branch below.
                    item.Articulo1 = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Movimientos_temporales", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Movimientos_temporales item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo1, this))
                    {
                        item.Articulo1 = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Movimientos_temporales", item);
                    }
                }
            }
        }
        
        /// <summary>
        /// Op items link through Articulo and are logged as "Ops", a name that differs from the
        /// element type Op.
        /// </summary>
        private void FixupOps(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                // Each element of NewItems is cast to Op. A Reset leaves NewItems null, so neither
                // loop runs and the items already linked keep their references.
                foreach (Op item in e.NewItems)
                {
                    item.Articulo = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Ops", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Op item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ops", item);
                    }
                }
            }
        }
        
        /// <summary>
        /// Op_Componentes items link through Articulo and are logged as "Op_Componentes". The
        /// capital C sets this name apart from "Op_componentes_lotes" below.
        /// </summary>
        private void FixupOp_Componentes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Op_Componentes item in e.NewItems)
                {
                    item.Articulo = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The item's own tracker flag is checked so that StartTracking runs at
                        // most once per item while it stays tracking.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Op_Componentes", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Op_Componentes item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Op_Componentes", item);
                    }
                }
            }
        }
        
        /// <summary>
        /// Op_componentes_lotes items link through Articulo and are logged as
        /// "Op_componentes_lotes".
        /// </summary>
        private void FixupOp_componentes_lotes(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Op_componentes_lotes item in e.NewItems)
                {
                    // The link is written on every added item, including one that already pointed
                    // at this Articulo; the value is the same either way.
                    item.Articulo = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Op_componentes_lotes", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Op_componentes_lotes item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Op_componentes_lotes", item);
                    }
                }
            }
        }
        
        /// <summary>
        /// Op_componentes_lotes_real items are a separate type from Op_componentes_lotes. They get
        /// their own handler and their own name, "Op_componentes_lotes_real".
        /// </summary>
        private void FixupOp_componentes_lotes_real(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Op_componentes_lotes_real item in e.NewItems)
                {
                    item.Articulo = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Op_componentes_lotes_real", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Op_componentes_lotes_real item in e.OldItems)
                {
                    // An item whose Articulo is null or another instance fails this test, and its
                    // reference is left as found.
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Op_componentes_lotes_real", item);
                    }
                }
            }
        }
        
        /// <summary>
        /// OP_control_pesos_cabecera items link through Articulo and are logged under their exact
        /// type name, including the upper-case OP.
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
                    item.Articulo = this;
    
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
                    // Example: one item removed while its Articulo already points at a second
                    // Articulo. ReferenceEquals returns false, the reference stays, and the
                    // removal is still logged below if tracking is on.
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("OP_control_pesos_cabecera", item);
                    }
                }
            }
        }
        
        /// <summary>
        /// Op_operaciones_comp items link through Articulo and are logged as "Op_operaciones_comp".
        /// </summary>
        private void FixupOp_operaciones_comp(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Op_operaciones_comp item in e.NewItems)
                {
                    item.Articulo = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Op_operaciones_comp", item);
                    }
                }
            }
    
            // The removal branch runs after the addition branch, so for a Replace the new item is
            // linked before the old item is unlinked.
            if (e.OldItems != null)
            {
                foreach (Op_operaciones_comp item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Op_operaciones_comp", item);
                    }
                }
            }
        }
        
        /// <summary>
        /// Palet items link through Articulo and are logged under the plural name "Palets".
        /// </summary>
        private void FixupPalets(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                // The cast is to Palet, while the name passed to the tracker is "Palets". Both
                // have to be kept in step when the element type changes.
                foreach (Palet item in e.NewItems)
                {
                    item.Articulo = this;
    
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
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Palets", item);
                    }
                }
            }
        }
        
        /// <summary>
        /// Palets_lineas items link through Articulo and are logged as "Palets_lineas".
        /// </summary>
        private void FixupPalets_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Palets_lineas item in e.NewItems)
                {
                    // The assignment runs even while tracking is off, so links stay consistent
                    // when changes are not being logged.
                    item.Articulo = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Palets_lineas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Palets_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Palets_lineas", item);
                    }
                }
            }
        }
        
        /// <summary>
        /// First of three handlers for Ped_compra_lineas. The suffixes do not line up: this one
        /// sets Articulo2 and logs "Ped_compra_lineas", FixupPed_compra_lineas1 sets Articulo and
        /// logs "Ped_compra_lineas1", and FixupPed_compra_lineas2 sets Articulo1 and logs
        /// "Ped_compra_lineas2". When editing one, match property to name by this mapping rather
        /// than by suffix.
        /// </summary>
        private void FixupPed_compra_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Ped_compra_lineas item in e.NewItems)
                {
                    // Articulo2 is the property this handler owns. Articulo and Articulo1 on the
                    // same item belong to the other two handlers.
                    item.Articulo2 = this;
    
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
                    // Articulo2 is checked and cleared only when it is this instance, so a link to
                    // another Articulo, or the item's other two references, are left in place.
                    if (ReferenceEquals(item.Articulo2, this))
                    {
                        item.Articulo2 = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_compra_lineas", item);
                    }
                }
            }
        }
        
        /// <summary>
        /// Second Ped_compra_lineas handler. It sets the item's Articulo property and logs under
        /// "Ped_compra_lineas1".
        /// </summary>
        private void FixupPed_compra_lineas1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Ped_compra_lineas item in e.NewItems)
                {
                    // Writing Articulo here does not touch Articulo1 or Articulo2, so one item can
                    // refer to up to three Articulo instances at once.
                    item.Articulo = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_compra_lineas1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ped_compra_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_compra_lineas1", item);
                    }
                }
            }
        }
        
        /// <summary>
        /// Third Ped_compra_lineas handler. It sets Articulo1 and logs under "Ped_compra_lineas2".
        /// </summary>
        private void FixupPed_compra_lineas2(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Ped_compra_lineas item in e.NewItems)
                {
                    // Articulo1, not Articulo2, is the property paired with the name
                    // "Ped_compra_lineas2".
                    item.Articulo1 = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_compra_lineas2", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ped_compra_lineas item in e.OldItems)
                {
                    // The comparison uses the same property the addition branch set, so adding
                    // then removing an item through this handler leaves Articulo1 null.
                    if (ReferenceEquals(item.Articulo1, this))
                    {
                        item.Articulo1 = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_compra_lineas2", item);
                    }
                }
            }
        }
        
        /// <summary>
        /// Ped_compra_previo_lineas items link through Articulo and are logged as
        /// "Ped_compra_previo_lineas".
        /// </summary>
        private void FixupPed_compra_previo_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Ped_compra_previo_lineas item in e.NewItems)
                {
                    // Setting the reference on add is what lets the removal branch later recognise
                    // the item as linked to this Articulo.
                    item.Articulo = this;
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
    
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_compra_previo_lineas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Ped_compra_previo_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_compra_previo_lineas", item);
                    }
                }
            }
        }
        
        /// <summary>
        /// Ped_venta_lineas items link through Articulo and are logged as "Ped_venta_lineas". The
        /// steps are the same as in the other handlers.
        /// </summary>
        private void FixupPed_venta_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            // The early return comes before any use of e, so nothing in the change is read or
            // logged while IsDeserializing is true.
            if (IsDeserializing)
            {
                return;
            }
    
            if (e.NewItems != null)
            {
                foreach (Ped_venta_lineas item in e.NewItems)
                {
                    item.Articulo = this;
    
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
                    // Example: an item added here and later removed from this same collection,
                    // with no other assignment between, passes this test and ends with Articulo
                    // null.
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
    
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Nothing is logged when this Articulo's tracking is off, even though the
                        // reference above may already have been cleared.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_venta_lineas", item);
                    }
                }
            }
        }

        #endregion
       }
}
