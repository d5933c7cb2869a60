/*
 * Keeps each of Articulo's one-to-many collections in step with the back-reference on its child
 * entities, and reports the collection changes to this Articulo's change tracker. Every method has
 * the CollectionChanged handler shape and runs two passes over the event: children in NewItems are
 * pointed at this Articulo and, when tracking is on, start tracking if needed and are recorded as
 * added under a string key; children in OldItems lose their back-reference only if it still points
 * here, and are recorded as removed under the same key. Nothing happens while IsDeserializing is
 * true. Child types with several references to Articulo get one handler per reference.
 */
namespace CalreNix
{
    using System.Collections.Specialized;
    using System.ComponentModel;
    using System.Data.Objects.DataClasses;
    using System.Data.Objects;
    
    public partial class Articulo : IObjectWithChangeTracker, INotifyPropertyChanged
    {
        #region ChangeTracking
    
        #region Private Methods
    
        /// <summary>
        /// Handles changes recorded under the key Ped_venta_lineas1, whose children point back
        /// through their Articulo1 property. The sender argument is never read; all input comes
        /// from e, and both passes can run for one event. For example, a Replace of line A by line
        /// B lists B in NewItems and A in OldItems, so B is linked and recorded as added, then A is
        /// unlinked and recorded as removed. An event with both lists null, as a Reset usually is,
        /// changes no links and records nothing.
        /// </summary>
        private void FixupPed_venta_lineas1(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While IsDeserializing is true the handler returns at once, so collection changes
            // made in that state neither set back-references nor reach the change tracker.
            if (IsDeserializing)
                return;
    
            // NewItems is null for events that only remove children, so this pass is skipped for
            // them.
            if (e.NewItems != null)
            {
                // The foreach casts each element to Ped_venta_lineas, so an element of another
                // type throws InvalidCastException, and a null element throws when Articulo1 is
                // assigned below.
                foreach (Ped_venta_lineas item in e.NewItems)
                {
                    // The back-reference is set before any tracking check, so the child points at
                    // this Articulo even when tracking is off.
                    item.Articulo1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // StartTracking is called only when this Articulo is tracking and the
                        // child is not; a child that already tracks is left as it is.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Recorded after the child has been linked and, if needed, started
                        // tracking; the key is the same literal used by the removal call below.
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_venta_lineas1", item);
                    }
                }
            }
    
            // OldItems is null for events that only add children; for a Replace it holds the
            // children being taken out.
            if (e.OldItems != null)
            {
                foreach (Ped_venta_lineas item in e.OldItems)
                {
                    // ReferenceEquals compares identity, ignoring any overridden Equals, and the
                    // guard leaves alone a child whose Articulo1 has already been set to another
                    // Articulo, so a child moved to a new parent keeps that parent when it leaves
                    // this collection.
                    if (ReferenceEquals(item.Articulo1, this))
                    {
                        item.Articulo1 = null;
                    }
                    // The removal is recorded whenever tracking is on, whether or not the
                    // back-reference was cleared above; the removed child's own tracking is not
                    // changed.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_venta_lineas1", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Self-referencing association: the children are Articulo entities too, linked back
        /// through Articulo41 and recorded under the key Articulos131, with the same two passes as
        /// the handler above.
        /// </summary>
        private void FixupArticulos131(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
                return;
    
            if (e.NewItems != null)
            {
                foreach (Articulo item in e.NewItems)
                {
                    // The child Articulo's Articulo41 now names this Articulo as its parent.
                    item.Articulo41 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // The child here is another Articulo, so this starts that entity's own
                            // tracking, not this one's.
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Articulos131", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Articulo item in e.OldItems)
                {
                    // Only a child whose Articulo41 is still this parent is detached; one already
                    // given a new parent keeps it.
                    if (ReferenceEquals(item.Articulo41, this))
                    {
                        item.Articulo41 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulos131", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles Personas_terceros_articulos children, linked back through their Articulo
        /// property and recorded under a key of the same name.
        /// </summary>
        private void FixupPersonas_terceros_articulos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
                return;
    
            if (e.NewItems != null)
            {
                // For an Add of two children NewItems holds both, and each is linked and recorded
                // in list order.
                foreach (Personas_terceros_articulos item in e.NewItems)
                {
                    item.Articulo = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas_terceros_articulos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Personas_terceros_articulos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Recorded under the same key as the additions above, so both directions
                        // of change for this collection share one name.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas_terceros_articulos", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles Plantilla_alb_liq_per_sec_camp children; only the element type and the key
        /// differ from the handler above.
        /// </summary>
        private void FixupPlantilla_alb_liq_per_sec_camp(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
                return;
    
            if (e.NewItems != null)
            {
                foreach (Plantilla_alb_liq_per_sec_camp item in e.NewItems)
                {
                    // The assignment is unconditional, so a child that pointed at another Articulo
                    // is re-pointed to this one.
                    item.Articulo = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Plantilla_alb_liq_per_sec_camp", item);
                    }
                }
            }
    
            // Removal pass: the back-reference is cleared even when tracking is off; only the
            // recording depends on the tracking flag.
            if (e.OldItems != null)
            {
                foreach (Plantilla_alb_liq_per_sec_camp item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Plantilla_alb_liq_per_sec_camp", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles Plantilla_precios_liquidacion children through their Articulo property, recorded
        /// under the key of the same name.
        /// </summary>
        private void FixupPlantilla_precios_liquidacion(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
                return;
    
            if (e.NewItems != null)
            {
                foreach (Plantilla_precios_liquidacion item in e.NewItems)
                {
                    item.Articulo = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // When this Articulo is not tracking, this check is never reached and the
                        // child's tracking state is left untouched.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Plantilla_precios_liquidacion", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Plantilla_precios_liquidacion item in e.OldItems)
                {
                    // A child removed after already being assigned to another Articulo keeps that
                    // link; only a link to this instance is cleared.
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Plantilla_precios_liquidacion", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles Plantillas_calidad children through their Articulo property, recorded under the
        /// key Plantillas_calidad.
        /// </summary>
        private void FixupPlantillas_calidad(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
                return;
    
            if (e.NewItems != null)
            {
                foreach (Plantillas_calidad item in e.NewItems)
                {
                    item.Articulo = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The string passed is the key for this collection alone; the other
                        // handlers each pass their own.
                        ChangeTracker.RecordAdditionToCollectionProperties("Plantillas_calidad", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Plantillas_calidad item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Plantillas_calidad", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles Precios_campañas_lineas children; the recorded key is the literal string with
        /// the ñ exactly as written.
        /// </summary>
        private void FixupPrecios_campañas_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
                return;
    
            if (e.NewItems != null)
            {
                foreach (Precios_campañas_lineas item in e.NewItems)
                {
                    item.Articulo = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Precios_campañas_lineas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Precios_campañas_lineas item in e.OldItems)
                {
                    // The identity test uses the child's Articulo property, the only link this
                    // collection manages.
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Precios_campañas_lineas", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// First of two handlers for Pres_venta_lineas: this one works through the child's Articulo
        /// property and the Pres_venta_lineas key, while the next uses Articulo1 and
        /// Pres_venta_lineas1, so one line holds two separate links to Articulo.
        /// </summary>
        private void FixupPres_venta_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
                return;
    
            if (e.NewItems != null)
            {
                foreach (Pres_venta_lineas item in e.NewItems)
                {
                    // Only Articulo is set here; the line's Articulo1 link is left as it was.
                    item.Articulo = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Pres_venta_lineas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Pres_venta_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Pres_venta_lineas", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Second Pres_venta_lineas association, through Articulo1 and the Pres_venta_lineas1 key;
        /// adding a line here leaves its Articulo property untouched.
        /// </summary>
        private void FixupPres_venta_lineas1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
                return;
    
            if (e.NewItems != null)
            {
                foreach (Pres_venta_lineas item in e.NewItems)
                {
                    item.Articulo1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Pres_venta_lineas1", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Pres_venta_lineas item in e.OldItems)
                {
                    // Checking Articulo1 rather than Articulo means leaving this collection never
                    // clears the other association's link, even when both point at this Articulo.
                    if (ReferenceEquals(item.Articulo1, this))
                    {
                        item.Articulo1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Pres_venta_lineas1", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles Previsiones_lineas children through their Articulo property, recorded under the
        /// key Previsiones_lineas.
        /// </summary>
        private void FixupPrevisiones_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
                return;
    
            if (e.NewItems != null)
            {
                foreach (Previsiones_lineas item in e.NewItems)
                {
                    item.Articulo = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Recording happens only inside the tracking check, so additions made
                        // while tracking is off leave no record.
                        ChangeTracker.RecordAdditionToCollectionProperties("Previsiones_lineas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Previsiones_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Previsiones_lineas", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles Proyectos_articulos children through their Articulo property, recorded under the
        /// key of the same name.
        /// </summary>
        private void FixupProyectos_articulos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
                return;
    
            if (e.NewItems != null)
            {
                foreach (Proyectos_articulos item in e.NewItems)
                {
                    item.Articulo = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Proyectos_articulos", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Proyectos_articulos item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Proyectos_articulos", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles children of type Safata; the recorded key is the plural Safatas, not the type
        /// name.
        /// </summary>
        private void FixupSafatas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
                return;
    
            if (e.NewItems != null)
            {
                foreach (Safata item in e.NewItems)
                {
                    item.Articulo = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Safatas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Safata item in e.OldItems)
                {
                    // A Safata whose Articulo is null or another instance fails this test and
                    // keeps its current value.
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Safatas", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles Tarifas_articulo_persona children through their Articulo property, recorded
        /// under the key of the same name.
        /// </summary>
        private void FixupTarifas_articulo_persona(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
                return;
    
            if (e.NewItems != null)
            {
                foreach (Tarifas_articulo_persona item in e.NewItems)
                {
                    item.Articulo = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // Starting the child's tracking before the addition is recorded means
                            // the child is already tracking by the time the parent records it.
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Tarifas_articulo_persona", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Tarifas_articulo_persona item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Tarifas_articulo_persona", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles Traspasos_lineas children through their Articulo property, recorded under the
        /// key Traspasos_lineas.
        /// </summary>
        private void FixupTraspasos_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
                return;
    
            if (e.NewItems != null)
            {
                foreach (Traspasos_lineas item in e.NewItems)
                {
                    item.Articulo = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Traspasos_lineas", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Traspasos_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // With tracking on, every element of OldItems produces one removal record,
                        // even one that did not point here.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Traspasos_lineas", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// First of seven Parametro associations: Parametros through Articulo, then Parametros1 to
        /// Parametros6 through Articulo1 to Articulo6. Each handler reads and writes only its own
        /// property and key, so one Parametro can sit in several of these collections with
        /// independent links.
        /// </summary>
        private void FixupParametros(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
                return;
    
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    // Only the Articulo property is set; Articulo1 to Articulo6 on the same
                    // Parametro are not affected.
                    item.Articulo = this;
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
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Parametro association through Articulo1, recorded under the key Parametros1.
        /// </summary>
        private void FixupParametros1(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
                return;
    
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    item.Articulo1 = this;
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
                    // Guarding on Articulo1 keeps removal from this collection from touching the
                    // Parametro's other six links.
                    if (ReferenceEquals(item.Articulo1, this))
                    {
                        item.Articulo1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros1", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Parametro association through Articulo2, recorded under the key Parametros2.
        /// </summary>
        private void FixupParametros2(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
                return;
    
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    // If this Parametro is also in Parametros or Parametros1 of some Articulo,
                    // those links stay as they are.
                    item.Articulo2 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros2", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo2, this))
                    {
                        item.Articulo2 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros2", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Parametro association through Articulo3, recorded under the key Parametros3.
        /// </summary>
        private void FixupParametros3(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
                return;
    
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    item.Articulo3 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros3", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo3, this))
                    {
                        // Clearing Articulo3 leaves the Parametro free for another Articulo's
                        // Parametros3 collection without touching its other links.
                        item.Articulo3 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros3", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Parametro association through Articulo4, recorded under the key Parametros4.
        /// </summary>
        private void FixupParametros4(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
                return;
    
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    item.Articulo4 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The key Parametros4 keeps these additions apart from those recorded for
                        // the other Parametro collections.
                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros4", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo4, this))
                    {
                        item.Articulo4 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros4", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Parametro association through Articulo5, recorded under the key Parametros5.
        /// </summary>
        private void FixupParametros5(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
                return;
    
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    item.Articulo5 = this;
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
                    if (ReferenceEquals(item.Articulo5, this))
                    {
                        // Setting Articulo5 to null removes only this association; the Parametro
                        // itself stays in any other collection it belongs to.
                        item.Articulo5 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros5", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Last Parametro association, through Articulo6 and the key Parametros6.
        /// </summary>
        private void FixupParametros6(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
                return;
    
            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    item.Articulo6 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // The same Parametro may already be tracking because another of the
                            // seven handlers started it; the check above then skips this call.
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
                    if (ReferenceEquals(item.Articulo6, this))
                    {
                        item.Articulo6 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros6", item);
                    }
                }
            }
        }
    
        /// <summary>
        /// Handles Primas_articulo_maquina children through their Articulo property, recorded under
        /// the key Primas_articulo_maquina, using the same passes as every other handler here.
        /// </summary>
        private void FixupPrimas_articulo_maquina(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
                return;
    
            if (e.NewItems != null)
            {
                foreach (Primas_articulo_maquina item in e.NewItems)
                {
                    // Set before the tracking check, so even with tracking off the child is linked
                    // to this Articulo.
                    item.Articulo = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Primas_articulo_maquina", item);
                    }
                }
            }
    
            if (e.OldItems != null)
            {
                foreach (Primas_articulo_maquina item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        // Only cleared when the child still points at this instance, so a child
                        // already linked elsewhere keeps that link.
                        item.Articulo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Primas_articulo_maquina", item);
                    }
                }
            }
        }

        #endregion

        #endregion
    }
}
