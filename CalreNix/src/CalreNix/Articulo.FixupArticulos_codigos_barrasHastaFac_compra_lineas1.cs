/*
 * Keeps both sides of Articulo's one-to-many links consistent whenever a child collection reports
 * a change. Each handler takes a NotifyCollectionChangedEventArgs, points every added child's
 * back-reference at this Articulo, and clears that reference on removed children that still point
 * here. When this Articulo's ChangeTracker has tracking enabled, added children also start
 * tracking, and each addition or removal is recorded under a fixed property-name string. Four
 * handlers, for Articulos_codigos_barras, Articulos_impuestos, Articulos_kits and Articulos_kits1,
 * also subscribe each child's HandleCascadeDelete to this tracker's ObjectStateChanging event, and
 * on removal they mark the child deleted unless it is in the Added state. Every handler returns at
 * once while IsDeserializing is true.
 */
using Globales;
using System;
using System.Data.Objects;
using System.Data.Objects.DataClasses;
using System.Xml.Serialization;


namespace CalreNix
{
    #region Object Change Tracking

    public partial class Articulo
    {
        #region Association Fixup

        /// <summary>
        /// Handles changes to the Articulos_codigos_barras children and also ties each child's
        /// handling to this Articulo's tracker. A Replace notification carries both NewItems and
        /// OldItems, so the added items are wired up before the removed ones are unwired. A Reset
        /// notification carries neither, so nothing is done for it.
        /// </summary>
        private void FixupArticulos_codigos_barras(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            // No fixup or change recording happens while IsDeserializing is true. Collection
            // changes made during deserialization therefore leave back-references and the
            // tracker's recorded additions and removals untouched.
            if (this.IsDeserializing)
            {
                return;
            }
            // NewItems is null for Remove and Reset notifications, so this block runs only for Add
            // and Replace.
            if ((e.NewItems != null))
            {
                // The foreach casts each element to Articulos_codigos_barras. An element of any
                // other type throws InvalidCastException here, and items after it are not
                // processed.
                foreach (Articulos_codigos_barras item in e.NewItems)
                {
                    // Setting the child's Articulo property first makes the single-valued side
                    // match the collection, so a child added to this list reports this Articulo as
                    // its parent whether or not tracking is on.
                    item.Articulo = this;
                    // Tracking work on the child happens only when this Articulo is itself
                    // tracking. An untracked parent leaves the child's tracking state as it was.
                    if ((this.ChangeTracker.ChangeTrackingEnabled))
                    {
                        // A child that is not tracking would not record its own changes. Starting
                        // it here puts both ends of the new link under tracking before the
                        // addition is recorded on the parent.
                        if ((item.ChangeTracker.ChangeTrackingEnabled == false))
                        {
                            item.StartTracking();
                        }
                        // The string names the collection on the parent's tracker. The same string
                        // is passed to RecordRemovalFromCollectionProperties below, so an addition
                        // and a later removal of the same item are recorded under the same name.
                        ChangeTracker.RecordAdditionToCollectionProperties("Articulos_codigos_barras", item);
                    }
                    // This subscription sits outside the tracking check, so it is made for every
                    // added child even when tracking is off. The matching unsubscribe on removal
                    // is likewise unconditional, which keeps the two balanced.
                    this.ChangeTracker.ObjectStateChanging += new EventHandler<ObjectStateChangingEventArgs>(item.HandleCascadeDelete);
                }
            }
            // OldItems is null for Add and Reset notifications. Only Remove and Replace fill it.
            if ((e.OldItems != null))
            {
                foreach (Articulos_codigos_barras item in e.OldItems)
                {
                    // ReferenceEquals compares identity, not any overridden equality. The check
                    // leaves the back-reference alone when the child already points to a different
                    // Articulo, so removing it here does not undo an earlier move to another
                    // parent.
                    if ((object.ReferenceEquals(item.Articulo, this) == true))
                    {
                        item.Articulo = null;
                    }
                    // Removals are recorded only while this Articulo is tracking. With tracking
                    // off, the child is unlinked above but is neither recorded as removed nor
                    // marked deleted.
                    if ((ChangeTracker.ChangeTrackingEnabled))
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulos_codigos_barras", item);
                        // A child still in the Added state only has its removal recorded. A child
                        // in any other state goes through MarkAsDeleted, so taking it out of this
                        // collection deletes it rather than just detaching it.
                        if ((item.ChangeTracker.State != ObjectState.Added))
                        {
                            item.MarkAsDeleted();
                        }
                    }
                    // Removing a newly built delegate works because delegates made from the same
                    // target object and method compare equal. This detaches the handler that was
                    // attached when the child joined the collection.
                    this.ChangeTracker.ObjectStateChanging -= new EventHandler<ObjectStateChangingEventArgs>(item.HandleCascadeDelete);
                }
            }
        }
        /// <summary>
        /// Applies the same add and remove fixup to Articulos_desc_idioma children through their
        /// Articulo property. It makes no ObjectStateChanging subscription and never calls
        /// MarkAsDeleted, so a removed child is only unlinked and, while tracking is on, recorded
        /// as removed.
        /// </summary>
        private void FixupArticulos_desc_idioma(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if ((e.NewItems != null))
            {
                foreach (Articulos_desc_idioma item in e.NewItems)
                {
                    item.Articulo = this;
                    if ((this.ChangeTracker.ChangeTrackingEnabled))
                    {
                        if ((item.ChangeTracker.ChangeTrackingEnabled == false))
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Articulos_desc_idioma", item);
                    }
                }
            }
            if ((e.OldItems != null))
            {
                foreach (Articulos_desc_idioma item in e.OldItems)
                {
                    // The link is cleared only if it still names this Articulo, so a child that
                    // was reassigned first keeps its new parent.
                    if ((object.ReferenceEquals(item.Articulo, this) == true))
                    {
                        item.Articulo = null;
                    }
                    if ((ChangeTracker.ChangeTrackingEnabled))
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulos_desc_idioma", item);
                    }
                }
            }
        }
        /// <summary>
        /// Articulos12 holds other Articulo instances that point back to this one through their
        /// Articulo3 property, so this association joins Articulo to itself. Added items get
        /// Articulo3 set to this object, and removed items have it cleared if it still points here.
        /// </summary>
        private void FixupArticulos12(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if ((e.NewItems != null))
            {
                // Items here are Articulo objects, so StartTracking and the back-reference
                // assignment act on other Articulo instances, each with its own ChangeTracker.
                foreach (Articulo item in e.NewItems)
                {
                    item.Articulo3 = this;
                    if ((this.ChangeTracker.ChangeTrackingEnabled))
                    {
                        if ((item.ChangeTracker.ChangeTrackingEnabled == false))
                        {
                            item.StartTracking();
                        }
                        // The name recorded is the collection name Articulos12, not the name of
                        // the Articulo3 property that is set on the item.
                        ChangeTracker.RecordAdditionToCollectionProperties("Articulos12", item);
                    }
                }
            }
            if ((e.OldItems != null))
            {
                foreach (Articulo item in e.OldItems)
                {
                    // Only Articulo3 is compared and cleared. The other parent properties on the
                    // item, such as Articulo4, are left alone.
                    if ((object.ReferenceEquals(item.Articulo3, this) == true))
                    {
                        item.Articulo3 = null;
                    }
                    if ((ChangeTracker.ChangeTrackingEnabled))
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulos12", item);
                    }
                }
            }
        }
        /// <summary>
        /// Works like FixupArticulos12 but for a second self-association: Articulos13 is paired
        /// with each item's Articulo4 property. An Articulo can therefore belong to collections of
        /// two different parents at once, one through each property.
        /// </summary>
        private void FixupArticulos13(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if ((e.NewItems != null))
            {
                foreach (Articulo item in e.NewItems)
                {
                    // Articulo4, not Articulo3, is the back-reference for this collection.
                    // Swapping the two would place items in the wrong association.
                    item.Articulo4 = this;
                    if ((this.ChangeTracker.ChangeTrackingEnabled))
                    {
                        if ((item.ChangeTracker.ChangeTrackingEnabled == false))
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Articulos13", item);
                    }
                }
            }
            if ((e.OldItems != null))
            {
                foreach (Articulo item in e.OldItems)
                {
                    if ((object.ReferenceEquals(item.Articulo4, this) == true))
                    {
                        item.Articulo4 = null;
                    }
                    if ((ChangeTracker.ChangeTrackingEnabled))
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulos13", item);
                    }
                }
            }
        }
        /// <summary>
        /// Handles Articulos_impuestos children with the same cascade wiring as
        /// FixupArticulos_codigos_barras. On add, it subscribes HandleCascadeDelete. On removal, it
        /// records the change, marks the child deleted unless it is Added, and unsubscribes the
        /// handler.
        /// </summary>
        private void FixupArticulos_impuestos(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if ((e.NewItems != null))
            {
                foreach (Articulos_impuestos item in e.NewItems)
                {
                    item.Articulo = this;
                    if ((this.ChangeTracker.ChangeTrackingEnabled))
                    {
                        if ((item.ChangeTracker.ChangeTrackingEnabled == false))
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Articulos_impuestos", item);
                    }
                    // Each added Articulos_impuestos item now receives this Articulo's
                    // ObjectStateChanging notifications until it is removed from the collection.
                    this.ChangeTracker.ObjectStateChanging += new EventHandler<ObjectStateChangingEventArgs>(item.HandleCascadeDelete);
                }
            }
            if ((e.OldItems != null))
            {
                foreach (Articulos_impuestos item in e.OldItems)
                {
                    if ((object.ReferenceEquals(item.Articulo, this) == true))
                    {
                        item.Articulo = null;
                    }
                    if ((ChangeTracker.ChangeTrackingEnabled))
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulos_impuestos", item);
                        // Example: an Articulos_impuestos item in a non-Added state that is
                        // removed while tracking is on is passed to MarkAsDeleted. An item added
                        // to the collection and removed again while still Added is only recorded
                        // as removed.
                        if ((item.ChangeTracker.State != ObjectState.Added))
                        {
                            item.MarkAsDeleted();
                        }
                    }
                    this.ChangeTracker.ObjectStateChanging -= new EventHandler<ObjectStateChangingEventArgs>(item.HandleCascadeDelete);
                }
            }
        }
        /// <summary>
        /// Articulos_kits has two links to Articulo. This handler serves the one held in each
        /// item's Articulo property and recorded as Articulos_kits, while FixupArticulos_kits1
        /// serves the Articulo1 property.
        /// </summary>
        private void FixupArticulos_kits(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if ((e.NewItems != null))
            {
                foreach (Articulos_kits item in e.NewItems)
                {
                    item.Articulo = this;
                    if ((this.ChangeTracker.ChangeTrackingEnabled))
                    {
                        if ((item.ChangeTracker.ChangeTrackingEnabled == false))
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Articulos_kits", item);
                    }
                    // This handler subscribes each kit item once. If the same item is also in an
                    // Articulos_kits1 collection, FixupArticulos_kits1 makes a second
                    // subscription, possibly on a different Articulo's tracker.
                    this.ChangeTracker.ObjectStateChanging += new EventHandler<ObjectStateChangingEventArgs>(item.HandleCascadeDelete);
                }
            }
            if ((e.OldItems != null))
            {
                foreach (Articulos_kits item in e.OldItems)
                {
                    if ((object.ReferenceEquals(item.Articulo, this) == true))
                    {
                        item.Articulo = null;
                    }
                    if ((ChangeTracker.ChangeTrackingEnabled))
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulos_kits", item);
                        if ((item.ChangeTracker.State != ObjectState.Added))
                        {
                            item.MarkAsDeleted();
                        }
                    }
                    this.ChangeTracker.ObjectStateChanging -= new EventHandler<ObjectStateChangingEventArgs>(item.HandleCascadeDelete);
                }
            }
        }
        /// <summary>
        /// Handles the second kit association. Items get Articulo1 set, and changes are recorded
        /// under Articulos_kits1, with the same cascade subscription and delete-on-removal as
        /// FixupArticulos_kits. One Articulos_kits item can thus point to two Articulo objects, one
        /// through each property.
        /// </summary>
        private void FixupArticulos_kits1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if ((e.NewItems != null))
            {
                foreach (Articulos_kits item in e.NewItems)
                {
                    // Only Articulo1 is assigned, so the item's Articulo link, which
                    // FixupArticulos_kits maintains, stays as it was.
                    item.Articulo1 = this;
                    if ((this.ChangeTracker.ChangeTrackingEnabled))
                    {
                        if ((item.ChangeTracker.ChangeTrackingEnabled == false))
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Articulos_kits1", item);
                    }
                    this.ChangeTracker.ObjectStateChanging += new EventHandler<ObjectStateChangingEventArgs>(item.HandleCascadeDelete);
                }
            }
            if ((e.OldItems != null))
            {
                foreach (Articulos_kits item in e.OldItems)
                {
                    // Articulo1, the property this handler set, is the one checked here, so
                    // clearing it never touches the item's Articulo link.
                    if ((object.ReferenceEquals(item.Articulo1, this) == true))
                    {
                        item.Articulo1 = null;
                    }
                    if ((ChangeTracker.ChangeTrackingEnabled))
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulos_kits1", item);
                        if ((item.ChangeTracker.State != ObjectState.Added))
                        {
                            // A kit item removed from either kit collection while not Added is
                            // marked deleted, even if it is still in the other collection.
                            item.MarkAsDeleted();
                        }
                    }
                    this.ChangeTracker.ObjectStateChanging -= new EventHandler<ObjectStateChangingEventArgs>(item.HandleCascadeDelete);
                }
            }
        }
        /// <summary>
        /// Handles Articulos_referencia_persona children with the plain pattern: it sets and clears
        /// the back-reference through Articulo and starts tracking and records changes when
        /// tracking is on. There is no cascade subscription, and removed children are never marked
        /// deleted.
        /// </summary>
        private void FixupArticulos_referencia_persona(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if ((e.NewItems != null))
            {
                foreach (Articulos_referencia_persona item in e.NewItems)
                {
                    item.Articulo = this;
                    if ((this.ChangeTracker.ChangeTrackingEnabled))
                    {
                        if ((item.ChangeTracker.ChangeTrackingEnabled == false))
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Articulos_referencia_persona", item);
                    }
                }
            }
            if ((e.OldItems != null))
            {
                foreach (Articulos_referencia_persona item in e.OldItems)
                {
                    if ((object.ReferenceEquals(item.Articulo, this) == true))
                    {
                        item.Articulo = null;
                    }
                    if ((ChangeTracker.ChangeTrackingEnabled))
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Articulos_referencia_persona", item);
                    }
                }
            }
        }
        /// <summary>
        /// Handles Calidad_lineas children with the plain pattern, linking each through its
        /// Articulo property. Removing a line detaches it but leaves its own state unchanged.
        /// </summary>
        private void FixupCalidad_lineas(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if ((e.NewItems != null))
            {
                foreach (Calidad_lineas item in e.NewItems)
                {
                    item.Articulo = this;
                    if ((this.ChangeTracker.ChangeTrackingEnabled))
                    {
                        if ((item.ChangeTracker.ChangeTrackingEnabled == false))
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Calidad_lineas", item);
                    }
                }
            }
            if ((e.OldItems != null))
            {
                foreach (Calidad_lineas item in e.OldItems)
                {
                    if ((object.ReferenceEquals(item.Articulo, this) == true))
                    {
                        item.Articulo = null;
                    }
                    if ((ChangeTracker.ChangeTrackingEnabled))
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Calidad_lineas", item);
                    }
                }
            }
        }
        /// <summary>
        /// Handles Cargas_descargas children with the plain pattern and records them under the name
        /// Cargas_descargas.
        /// </summary>
        private void FixupCargas_descargas(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if ((e.NewItems != null))
            {
                foreach (Cargas_descargas item in e.NewItems)
                {
                    item.Articulo = this;
                    if ((this.ChangeTracker.ChangeTrackingEnabled))
                    {
                        if ((item.ChangeTracker.ChangeTrackingEnabled == false))
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Cargas_descargas", item);
                    }
                }
            }
            if ((e.OldItems != null))
            {
                foreach (Cargas_descargas item in e.OldItems)
                {
                    if ((object.ReferenceEquals(item.Articulo, this) == true))
                    {
                        item.Articulo = null;
                    }
                    if ((ChangeTracker.ChangeTrackingEnabled))
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Cargas_descargas", item);
                    }
                }
            }
        }
        /// <summary>
        /// Contratos_venta_lineas items carry two Articulo links. This handler sets and clears the
        /// Articulo property and records changes as Contratos_venta_lineas.
        /// </summary>
        private void FixupContratos_venta_lineas(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if ((e.NewItems != null))
            {
                foreach (Contratos_venta_lineas item in e.NewItems)
                {
                    item.Articulo = this;
                    if ((this.ChangeTracker.ChangeTrackingEnabled))
                    {
                        if ((item.ChangeTracker.ChangeTrackingEnabled == false))
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Contratos_venta_lineas", item);
                    }
                }
            }
            if ((e.OldItems != null))
            {
                foreach (Contratos_venta_lineas item in e.OldItems)
                {
                    if ((object.ReferenceEquals(item.Articulo, this) == true))
                    {
                        item.Articulo = null;
                    }
                    if ((ChangeTracker.ChangeTrackingEnabled))
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Contratos_venta_lineas", item);
                    }
                }
            }
        }
        /// <summary>
        /// Handles the second link on Contratos_venta_lineas items. It uses their Articulo1
        /// property and records changes as Contratos_venta_lineas1, so each contract line can refer
        /// to two different Articulo objects.
        /// </summary>
        private void FixupContratos_venta_lineas1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if ((e.NewItems != null))
            {
                foreach (Contratos_venta_lineas item in e.NewItems)
                {
                    // Assigning Articulo1 here leaves the item's Articulo property, which
                    // FixupContratos_venta_lineas maintains, untouched.
                    item.Articulo1 = this;
                    if ((this.ChangeTracker.ChangeTrackingEnabled))
                    {
                        if ((item.ChangeTracker.ChangeTrackingEnabled == false))
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Contratos_venta_lineas1", item);
                    }
                }
            }
            if ((e.OldItems != null))
            {
                foreach (Contratos_venta_lineas item in e.OldItems)
                {
                    if ((object.ReferenceEquals(item.Articulo1, this) == true))
                    {
                        item.Articulo1 = null;
                    }
                    if ((ChangeTracker.ChangeTrackingEnabled))
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Contratos_venta_lineas1", item);
                    }
                }
            }
        }
        /// <summary>
        /// Handles Copages_lineas children with the plain pattern, linking through Articulo and
        /// recording under Copages_lineas.
        /// </summary>
        private void FixupCopages_lineas(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if ((e.NewItems != null))
            {
                foreach (Copages_lineas item in e.NewItems)
                {
                    item.Articulo = this;
                    if ((this.ChangeTracker.ChangeTrackingEnabled))
                    {
                        if ((item.ChangeTracker.ChangeTrackingEnabled == false))
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Copages_lineas", item);
                    }
                }
            }
            if ((e.OldItems != null))
            {
                foreach (Copages_lineas item in e.OldItems)
                {
                    if ((object.ReferenceEquals(item.Articulo, this) == true))
                    {
                        item.Articulo = null;
                    }
                    if ((ChangeTracker.ChangeTrackingEnabled))
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Copages_lineas", item);
                    }
                }
            }
        }
        /// <summary>
        /// The recorded name is the plural Documentacions while the items are of type
        /// Documentacion. The string names the collection, not the item type.
        /// </summary>
        private void FixupDocumentacions(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if ((e.NewItems != null))
            {
                foreach (Documentacion item in e.NewItems)
                {
                    item.Articulo = this;
                    if ((this.ChangeTracker.ChangeTrackingEnabled))
                    {
                        if ((item.ChangeTracker.ChangeTrackingEnabled == false))
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Documentacions", item);
                    }
                }
            }
            if ((e.OldItems != null))
            {
                foreach (Documentacion item in e.OldItems)
                {
                    if ((object.ReferenceEquals(item.Articulo, this) == true))
                    {
                        item.Articulo = null;
                    }
                    if ((ChangeTracker.ChangeTrackingEnabled))
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Documentacions", item);
                    }
                }
            }
        }
        /// <summary>
        /// Handles Dtos_articulo_persona children with the plain pattern. The back-reference is set
        /// to this object on add and cleared on removal only if it still points here.
        /// </summary>
        private void FixupDtos_articulo_persona(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if ((e.NewItems != null))
            {
                foreach (Dtos_articulo_persona item in e.NewItems)
                {
                    item.Articulo = this;
                    if ((this.ChangeTracker.ChangeTrackingEnabled))
                    {
                        if ((item.ChangeTracker.ChangeTrackingEnabled == false))
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Dtos_articulo_persona", item);
                    }
                }
            }
            if ((e.OldItems != null))
            {
                foreach (Dtos_articulo_persona item in e.OldItems)
                {
                    if ((object.ReferenceEquals(item.Articulo, this) == true))
                    {
                        item.Articulo = null;
                    }
                    if ((ChangeTracker.ChangeTrackingEnabled))
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Dtos_articulo_persona", item);
                    }
                }
            }
        }
        /// <summary>
        /// Handles Escandallo_cabecera children with the plain pattern, linking them through their
        /// Articulo property.
        /// </summary>
        private void FixupEscandallo_cabecera(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if ((e.NewItems != null))
            {
                foreach (Escandallo_cabecera item in e.NewItems)
                {
                    item.Articulo = this;
                    if ((this.ChangeTracker.ChangeTrackingEnabled))
                    {
                        if ((item.ChangeTracker.ChangeTrackingEnabled == false))
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Escandallo_cabecera", item);
                    }
                }
            }
            if ((e.OldItems != null))
            {
                foreach (Escandallo_cabecera item in e.OldItems)
                {
                    if ((object.ReferenceEquals(item.Articulo, this) == true))
                    {
                        item.Articulo = null;
                    }
                    if ((ChangeTracker.ChangeTrackingEnabled))
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Escandallo_cabecera", item);
                    }
                }
            }
        }
        /// <summary>
        /// Handles Escandallo_linea children the same way. Their removal is recorded on this
        /// Articulo's tracker, but the lines themselves are not marked deleted.
        /// </summary>
        private void FixupEscandallo_linea(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if ((e.NewItems != null))
            {
                foreach (Escandallo_linea item in e.NewItems)
                {
                    item.Articulo = this;
                    if ((this.ChangeTracker.ChangeTrackingEnabled))
                    {
                        if ((item.ChangeTracker.ChangeTrackingEnabled == false))
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Escandallo_linea", item);
                    }
                }
            }
            if ((e.OldItems != null))
            {
                foreach (Escandallo_linea item in e.OldItems)
                {
                    if ((object.ReferenceEquals(item.Articulo, this) == true))
                    {
                        item.Articulo = null;
                    }
                    if ((ChangeTracker.ChangeTrackingEnabled))
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Escandallo_linea", item);
                    }
                }
            }
        }
        /// <summary>
        /// Handles Escandallo_oper_comp children with the plain pattern, recorded under
        /// Escandallo_oper_comp.
        /// </summary>
        private void FixupEscandallo_oper_comp(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if ((e.NewItems != null))
            {
                foreach (Escandallo_oper_comp item in e.NewItems)
                {
                    item.Articulo = this;
                    if ((this.ChangeTracker.ChangeTrackingEnabled))
                    {
                        if ((item.ChangeTracker.ChangeTrackingEnabled == false))
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Escandallo_oper_comp", item);
                    }
                }
            }
            if ((e.OldItems != null))
            {
                foreach (Escandallo_oper_comp item in e.OldItems)
                {
                    if ((object.ReferenceEquals(item.Articulo, this) == true))
                    {
                        item.Articulo = null;
                    }
                    if ((ChangeTracker.ChangeTrackingEnabled))
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Escandallo_oper_comp", item);
                    }
                }
            }
        }
        /// <summary>
        /// Fac_compra_lineas items link back through Articulo2 for this collection, while
        /// FixupFac_compra_lineas1 uses their Articulo property. Which handler runs decides which
        /// of the two properties is changed, even though both collections hold the same item type.
        /// </summary>
        private void FixupFac_compra_lineas(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if ((e.NewItems != null))
            {
                foreach (Fac_compra_lineas item in e.NewItems)
                {
                    // Articulo2 is the back-reference paired with the collection recorded as
                    // Fac_compra_lineas. The recorded name and the property set here differ in
                    // suffix.
                    item.Articulo2 = this;
                    if ((this.ChangeTracker.ChangeTrackingEnabled))
                    {
                        if ((item.ChangeTracker.ChangeTrackingEnabled == false))
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Fac_compra_lineas", item);
                    }
                }
            }
            if ((e.OldItems != null))
            {
                foreach (Fac_compra_lineas item in e.OldItems)
                {
                    if ((object.ReferenceEquals(item.Articulo2, this) == true))
                    {
                        item.Articulo2 = null;
                    }
                    if ((ChangeTracker.ChangeTrackingEnabled))
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fac_compra_lineas", item);
                    }
                }
            }
        }
        /// <summary>
        /// Handles the second purchase-line association. It pairs the collection recorded as
        /// Fac_compra_lineas1 with each item's Articulo property.
        /// </summary>
        private void FixupFac_compra_lineas1(object sender, System.Collections.Specialized.NotifyCollectionChangedEventArgs e)
        {
            if (this.IsDeserializing)
            {
                return;
            }
            if ((e.NewItems != null))
            {
                foreach (Fac_compra_lineas item in e.NewItems)
                {
                    // The unsuffixed Articulo property belongs to this collection, so adding a
                    // line here leaves its Articulo2 link to another or the same Articulo as it
                    // was.
                    item.Articulo = this;
                    if ((this.ChangeTracker.ChangeTrackingEnabled))
                    {
                        if ((item.ChangeTracker.ChangeTrackingEnabled == false))
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Fac_compra_lineas1", item);
                    }
                }
            }
            if ((e.OldItems != null))
            {
                foreach (Fac_compra_lineas item in e.OldItems)
                {
                    if ((object.ReferenceEquals(item.Articulo, this) == true))
                    {
                        item.Articulo = null;
                    }
                    if ((ChangeTracker.ChangeTrackingEnabled))
                    {
                        // Removal is recorded under Fac_compra_lineas1, matching the addition
                        // above. The line is not marked deleted, so it stays in whatever state its
                        // own tracker holds.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fac_compra_lineas1", item);
                    }
                }
            }
        }
        #endregion
    }
    #endregion
}
