/*
 * Keeps a two-way link between an Articulo and each item in its child collections, and reports the
 * link changes to the change tracker. Each Fixup handler is meant to be wired to a collection's
 * change notification. For every item added, the handler points the item's back-reference at this
 * Articulo, starts tracking on the item if needed, and records the addition. For every item
 * removed, it clears the back-reference only if it still points here, then records the removal.
 * All handlers do nothing while IsDeserializing is set, so restoring saved state leaves the links
 * and the change log as they were serialized.
 */
namespace CalreNix
{
    using System.Runtime.Serialization;

    public partial class Articulo: IObjectWithChangeTracker, System.ComponentModel.INotifyPropertyChanged
    {
        /// <summary>
        /// Handles changes to the Hoja_carga_linea1 collection, whose items point back through
        /// Articulo1. The same shape is repeated for every collection below, so this one carries
        /// the fuller notes. The sender argument is not read; the handler uses only e and this
        /// object's own state.
        /// </summary>
        private void FixupHoja_carga_linea1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // While the object is being rebuilt from serialized data, the items and their
            // back-references are restored as stored. Rewriting them or logging them as fresh
            // additions here would record changes that never happened.
            if (IsDeserializing)
            {
                return;
            }

            // NewItems is filled for Add and Replace notifications. A Reset notification carries
            // neither NewItems nor OldItems, so a reset passes through this handler with no effect
            // on the items.
            if (e.NewItems != null)
            {
                // The typed foreach casts each element, so an element of any other type throws
                // InvalidCastException partway through, and items before it have already been
                // processed.
                foreach (Hoja_carga_linea item in e.NewItems)
                {
                    // The assignment is unconditional. An item that pointed to another Articulo is
                    // moved here, even if that other Articulo still lists it.
                    item.Articulo1 = this;
                    // When this object is not tracking, the link is still set, but neither
                    // StartTracking nor the recording below runs.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // A child joining a tracked Articulo has tracking switched on, so its own
                        // later edits are recorded as well. A child that is already tracking is
                        // left as it is.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }

                        // The literal name is the key under which the addition is logged, and it
                        // matches this handler's collection.
                        ChangeTracker.RecordAdditionToCollectionProperties("Hoja_carga_linea1", item);
                    }
                }
            }
            // Old items are handled after new ones. In a Replace notification both lists are set,
            // so the incoming item is linked first and the outgoing one unlinked second.
            if (e.OldItems != null)
            {
                foreach (Hoja_carga_linea item in e.OldItems)
                {
                    // The identity check protects a link that another Articulo has already taken
                    // over. Example: an item moves from A to B. B's handler sets item.Articulo1 =
                    // B, and then A's handler finds that item.Articulo1 is B, not A, so it leaves
                    // the reference alone.
                    if (ReferenceEquals(item.Articulo1, this))
                    {
                        item.Articulo1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // The removal is logged even when the back-reference was not cleared
                        // above, because the item did leave this collection.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Hoja_carga_linea1", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for the Libros_movimientos1 collection. Its items point back through
        /// Articulo1, like the Hoja_carga_linea items.
        /// </summary>
        private void FixupLibros_movimientos1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // Skipped during deserialization, so that restored links are not rewritten.
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Libros_movimientos item in e.NewItems)
                {
                    // Claims the item for this Articulo, replacing whatever Articulo1 held before.
                    item.Articulo1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }

                        // Logged under "Libros_movimientos1" only while this object's tracking is
                        // enabled.
                        ChangeTracker.RecordAdditionToCollectionProperties("Libros_movimientos1", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Libros_movimientos item in e.OldItems)
                {
                    // Only a back-reference that still names this Articulo is cleared, so an item
                    // that has already moved to another one keeps its new owner.
                    if (ReferenceEquals(item.Articulo1, this))
                    {
                        item.Articulo1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Libros_movimientos1", item);
                    }
                }
            }
        }

        /// <summary>
        /// Emcs items use the Articulo property as their back-reference, not a numbered one.
        /// </summary>
        private void FixupEmcs(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Emcs item in e.NewItems)
                {
                    // Unconditional assignment: the item's previous Articulo, if any, is
                    // overwritten.
                    item.Articulo = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Tracking is started on the child only when the child is not already
                        // tracking. This keeps whatever the child has already recorded.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }

                        ChangeTracker.RecordAdditionToCollectionProperties("Emcs", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Emcs item in e.OldItems)
                {
                    // Removal clears the link only while it still points at this instance.
                    // Reference identity is used, not value equality.
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Emcs", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for Op_lotes_cargados, whose items point back through Articulo.
        /// </summary>
        private void FixupOp_lotes_cargados(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            // A Move notification fills both lists with the same items. The item is linked here
            // first and then unlinked by the removal loop below, since by then it points at this
            // instance.
            if (e.NewItems != null)
            {
                foreach (Op_lotes_cargados item in e.NewItems)
                {
                    item.Articulo = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }

                        ChangeTracker.RecordAdditionToCollectionProperties("Op_lotes_cargados", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Op_lotes_cargados item in e.OldItems)
                {
                    // By the time this runs for a Move, the item points at this Articulo, so the
                    // check passes and the back-reference ends up null.
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Op_lotes_cargados", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for the Ofertas collection. Each Oferta points back through Articulo.
        /// </summary>
        private void FixupOfertas(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Oferta item in e.NewItems)
                {
                    // An Oferta added here stops belonging to any other Articulo as far as its own
                    // reference is concerned.
                    item.Articulo = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }

                        // Recording happens after StartTracking on the child, so the child is
                        // tracking by the time it appears in this object's log.
                        ChangeTracker.RecordAdditionToCollectionProperties("Ofertas", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Oferta item in e.OldItems)
                {
                    // Leaves alone an Oferta that has been reassigned elsewhere.
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ofertas", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for Ofertas_lineas, linked through Articulo.
        /// </summary>
        private void FixupOfertas_lineas(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Ofertas_lineas item in e.NewItems)
                {
                    item.Articulo = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }

                        // The recorded name must match this handler's collection, because each
                        // collection has its own key even when the item types are related.
                        ChangeTracker.RecordAdditionToCollectionProperties("Ofertas_lineas", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Ofertas_lineas item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ofertas_lineas", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for Param_analisi_automatismos, linked through Articulo.
        /// </summary>
        private void FixupParam_analisi_automatismos(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Param_analisi_automatismos item in e.NewItems)
                {
                    // Back-reference set for each added item, whether or not tracking is on.
                    item.Articulo = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }

                        ChangeTracker.RecordAdditionToCollectionProperties("Param_analisi_automatismos", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Param_analisi_automatismos item in e.OldItems)
                {
                    // Cleared only when it still names this object.
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Param_analisi_automatismos", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for the Copages collection, linked through Articulo.
        /// </summary>
        private void FixupCopages(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Copage item in e.NewItems)
                {
                    item.Articulo = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            // StartTracking runs only on the path where this Articulo is itself
                            // tracking.
                            item.StartTracking();
                        }

                        ChangeTracker.RecordAdditionToCollectionProperties("Copages", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Copage item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Removal is logged only while tracking is enabled. Removals made while
                        // tracking is off leave no entry.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Copages", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for Almacenes. Each Almacene points back through Articulo.
        /// </summary>
        private void FixupAlmacenes(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Almacene item in e.NewItems)
                {
                    // Overwrites any earlier owner of the Almacene.
                    item.Articulo = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }

                        ChangeTracker.RecordAdditionToCollectionProperties("Almacenes", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Almacene item in e.OldItems)
                {
                    // Identity check: an Almacene already taken over by another Articulo keeps
                    // that link.
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Almacenes", item);
                    }
                }
            }
        }

        /// <summary>
        /// Parametro items link to this Articulo through Articulo51, not Articulo, and are logged
        /// under "Parametros51".
        /// </summary>
        private void FixupParametros51(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Parametro item in e.NewItems)
                {
                    // Only Articulo51 is set. Any other Articulo reference the Parametro carries
                    // is left untouched by this handler.
                    item.Articulo51 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }

                        ChangeTracker.RecordAdditionToCollectionProperties("Parametros51", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Parametro item in e.OldItems)
                {
                    // The check and the clearing both use Articulo51, the same property that the
                    // addition path set.
                    if (ReferenceEquals(item.Articulo51, this))
                    {
                        item.Articulo51 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Parametros51", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for Envases. Each Envas points back through Articulo.
        /// </summary>
        private void FixupEnvases(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Envas item in e.NewItems)
                {
                    // The added Envas is pointed at this instance, replacing any previous value.
                    item.Articulo = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }

                        ChangeTracker.RecordAdditionToCollectionProperties("Envases", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Envas item in e.OldItems)
                {
                    // Cleared only while it still refers to this Articulo.
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Envases", item);
                    }
                }
            }
        }

        /// <summary>
        /// First of two handlers for Ps_calidad items. This one uses the Articulo back-reference
        /// and the "Ps_calidad" key. FixupPs_calidad1 further down uses Articulo1 and
        /// "Ps_calidad1", so the same item type takes part in two separate relationships.
        /// </summary>
        private void FixupPs_calidad(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Ps_calidad item in e.NewItems)
                {
                    // Sets the Articulo back-reference only, leaving Articulo1 to the other
                    // handler.
                    item.Articulo = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }

                        // The key "Ps_calidad" keeps these entries apart from those logged under
                        // "Ps_calidad1".
                        ChangeTracker.RecordAdditionToCollectionProperties("Ps_calidad", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Ps_calidad item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ps_calidad", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for Ps_calidad_lineas, linked through Articulo.
        /// </summary>
        private void FixupPs_calidad_lineas(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Ps_calidad_lineas item in e.NewItems)
                {
                    // Any prior owner of the line is replaced by this instance.
                    item.Articulo = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }

                        ChangeTracker.RecordAdditionToCollectionProperties("Ps_calidad_lineas", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Ps_calidad_lineas item in e.OldItems)
                {
                    // Lines already reassigned elsewhere keep their new owner.
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ps_calidad_lineas", item);
                    }
                }
            }
        }

        /// <summary>
        /// Escandallo_linea items point back through Articulo1 and are logged under
        /// "Escandallo_linea1".
        /// </summary>
        private void FixupEscandallo_linea1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Escandallo_linea item in e.NewItems)
                {
                    // Articulo1 is the property written here. Any other Articulo reference on the
                    // item is left alone.
                    item.Articulo1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }

                        ChangeTracker.RecordAdditionToCollectionProperties("Escandallo_linea1", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Escandallo_linea item in e.OldItems)
                {
                    // The check uses the same Articulo1 property as the addition path.
                    if (ReferenceEquals(item.Articulo1, this))
                    {
                        item.Articulo1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Escandallo_linea1", item);
                    }
                }
            }
        }

        /// <summary>
        /// Alb_liq_lin items link through Articulo2, although the collection key is "Alb_liq_lin1".
        /// The property and the key pair up as written here.
        /// </summary>
        private void FixupAlb_liq_lin1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Alb_liq_lin item in e.NewItems)
                {
                    // Only Articulo2 is written. Other references on the line are left unchanged.
                    item.Articulo2 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }

                        ChangeTracker.RecordAdditionToCollectionProperties("Alb_liq_lin1", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Alb_liq_lin item in e.OldItems)
                {
                    // Articulo2 is cleared only if it still names this object.
                    if (ReferenceEquals(item.Articulo2, this))
                    {
                        item.Articulo2 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Logged under "Alb_liq_lin1", the same key used for additions.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_liq_lin1", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for Pagos_cuenta_lineas, linked through Articulo.
        /// </summary>
        private void FixupPagos_cuenta_lineas(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Pagos_cuenta_lineas item in e.NewItems)
                {
                    // Unconditional reassignment to this Articulo.
                    item.Articulo = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }

                        ChangeTracker.RecordAdditionToCollectionProperties("Pagos_cuenta_lineas", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Pagos_cuenta_lineas item in e.OldItems)
                {
                    // Leaves alone a line that already points at a different Articulo.
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Pagos_cuenta_lineas", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for Docs_firmar, linked through Articulo.
        /// </summary>
        private void FixupDocs_firmar(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Docs_firmar item in e.NewItems)
                {
                    // Points the document at this Articulo, replacing any earlier value.
                    item.Articulo = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }

                        ChangeTracker.RecordAdditionToCollectionProperties("Docs_firmar", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Docs_firmar item in e.OldItems)
                {
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                    // Removal is logged only while tracking is on. The back-reference is cleared
                    // above either way.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Docs_firmar", item);
                    }
                }
            }
        }

        /// <summary>
        /// Second Ps_calidad relationship: this handler writes Articulo1 and logs under
        /// "Ps_calidad1". An item can be in both collections, each with its own back-reference.
        /// </summary>
        private void FixupPs_calidad1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Ps_calidad item in e.NewItems)
                {
                    // Only Articulo1 changes, so a Ps_calidad linked through Articulo by
                    // FixupPs_calidad keeps that link.
                    item.Articulo1 = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }

                        ChangeTracker.RecordAdditionToCollectionProperties("Ps_calidad1", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Ps_calidad item in e.OldItems)
                {
                    // The check uses Articulo1, so removal from this collection does not touch the
                    // Articulo link kept by the other handler.
                    if (ReferenceEquals(item.Articulo1, this))
                    {
                        item.Articulo1 = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ps_calidad1", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for Calidads. Each Calidad points back through Articulo.
        /// </summary>
        private void FixupCalidads(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Calidad item in e.NewItems)
                {
                    // Overwrites any earlier owner of the Calidad.
                    item.Articulo = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }

                        ChangeTracker.RecordAdditionToCollectionProperties("Calidads", item);
                    }
                }
            }
            if (e.OldItems != null)
            {
                foreach (Calidad item in e.OldItems)
                {
                    // Cleared only when it still names this Articulo.
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Calidads", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for Personas_articulos, linked through Articulo.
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
                    // Each added entry is pointed at this Articulo.
                    item.Articulo = this;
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
                    // Entries already moved to another Articulo keep that link.
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas_articulos", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for Alb_venta, linked through Articulo.
        /// </summary>
        private void FixupAlb_venta(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Alb_venta item in e.NewItems)
                {
                    // Replaces any previous Articulo on the Alb_venta.
                    item.Articulo = this;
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
                    // Identity check before clearing the reference.
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Alb_venta", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same pattern for Facturas_venta, linked through Articulo.
        /// </summary>
        private void FixupFacturas_venta(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Facturas_venta item in e.NewItems)
                {
                    // The added invoice now points at this Articulo.
                    item.Articulo = this;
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
                    // Cleared only while it still refers to this instance.
                    if (ReferenceEquals(item.Articulo, this))
                    {
                        item.Articulo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Logged under "Facturas_venta", the same key used when the item was
                        // added.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Facturas_venta", item);
                    }
                }
            }
        }

        /// <summary>
        /// DataMember puts this property into the data contract, so it is written and read by
        /// DataContract serialization.
        /// </summary>
        [DataMember]
        public string CodigoString
        {
            get { return _codigo; }
            set
            {
                _codigoString = value;
                // Listeners bound to "CodigoString" are notified after the field is stored. The
                // name passed here has to match the property name for those bindings to refresh.
                OnPropertyChanged("CodigoString");
            }
        }
        /// <summary>
        /// Starts as true for every new Articulo.
        /// </summary>
        private bool _PuedeCerrar = true;
    }
}
