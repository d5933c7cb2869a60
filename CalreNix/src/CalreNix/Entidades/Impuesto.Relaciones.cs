/*
 * Gives Impuesto four collection properties of related entities and keeps each item's Impuesto
 * reference in step with membership. Each collection is created on first read and hooked to its
 * own fixup handler. Adding an item points the item at this Impuesto. Removing an item clears that
 * pointer only if it still points here. While change tracking is on, each addition or removal is
 * also recorded under the property's name, and swapping a whole collection is refused. The four
 * properties repeat one pattern, so a change to one normally has to be made to all of them.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de Impuesto que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class Impuesto
    {
        /// <summary>
        /// Reading through the getter never yields null. A null field is replaced by a new empty
        /// collection with the fixup handler attached, so callers can add items without checking
        /// first. DataMember includes the property in data-contract serialization, and XmlIgnore
        /// leaves it out of XML serialization.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Contratos_compra_impuestos> Contratos_compra_impuestos
        {
            get
            {
                // This also covers the state after the setter stored null: the next read builds a
                // fresh empty collection and subscribes to it again.
                if (_contratos_compra_impuestos == null)
                {
                    _contratos_compra_impuestos = new TrackableCollection<Contratos_compra_impuestos>();
                    _contratos_compra_impuestos.CollectionChanged += FixupContratos_compra_impuestos;
                }
                return _contratos_compra_impuestos;
            }
            set
            {
                // Assigning the instance already held does nothing: no exception, no handler
                // change and no notification.
                if (!ReferenceEquals(_contratos_compra_impuestos, value))
                {
                    // Whole-collection replacement is refused while this entity tracks changes,
                    // since this setter records no per-item additions or removals. Tracked edits
                    // must go through Add and Remove on the existing collection.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // Unhook the old collection first, so later edits to it no longer rewrite back
                    // references to this Impuesto.
                    if (_contratos_compra_impuestos != null)
                    {
                        _contratos_compra_impuestos.CollectionChanged -= FixupContratos_compra_impuestos;
                    }
                    _contratos_compra_impuestos = value;
                    // A null value is stored as is, with no handler; the getter replaces it on the
                    // next read.
                    if (_contratos_compra_impuestos != null)
                    {
                        _contratos_compra_impuestos.CollectionChanged += FixupContratos_compra_impuestos;
                    }
                    // Raised after both the field and the handler subscription are updated.
                    OnNavigationPropertyChanged("Contratos_compra_impuestos");
                }
            }
        }
        /// <summary>
        /// Null until first read, or after null is assigned through the setter.
        /// </summary>
        private TrackableCollection<Contratos_compra_impuestos> _contratos_compra_impuestos;

        /// <summary>
        /// NewItems and OldItems are handled independently. A replace event carrying both therefore
        /// links the new item and unlinks the old one in the same call. An event with neither list
        /// set, as a reset has, changes nothing here.
        /// </summary>
        private void FixupContratos_compra_impuestos(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While IsDeserializing is true, items enter the collection without their Impuesto
            // reference being touched and without anything being recorded.
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Contratos_compra_impuestos item in e.NewItems)
                {
                    // The back reference is set whether or not tracking is on, so the link holds
                    // in both modes.
                    item.Impuesto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // An untracked item joining a tracked parent has its own tracking started
                        // before the addition is recorded.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Contratos_compra_impuestos", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Contratos_compra_impuestos item in e.OldItems)
                {
                    // Only a reference that still points here is cleared. For example, if an item
                    // is added to Impuesto B and then removed from Impuesto A, item.Impuesto is
                    // already B and stays B.
                    if (ReferenceEquals(item.Impuesto, this))
                    {
                        item.Impuesto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Recorded even when the back reference was left alone because it pointed
                        // elsewhere.
                        ChangeTracker.RecordRemovalFromCollectionProperties("Contratos_compra_impuestos", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same lazy-creation pattern as Contratos_compra_impuestos: a read on a null field creates
        /// and hooks an empty collection.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Contratos_compra_lineas_impuestos> Contratos_compra_lineas_impuestos
        {
            get
            {
                if (_contratos_compra_lineas_impuestos == null)
                {
                    _contratos_compra_lineas_impuestos = new TrackableCollection<Contratos_compra_lineas_impuestos>();
                    _contratos_compra_lineas_impuestos.CollectionChanged += FixupContratos_compra_lineas_impuestos;
                }
                return _contratos_compra_lineas_impuestos;
            }
            set
            {
                if (!ReferenceEquals(_contratos_compra_lineas_impuestos, value))
                {
                    // Throws when a different instance is assigned while tracking is on. Assigning
                    // the current instance returns earlier, so it never throws.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_contratos_compra_lineas_impuestos != null)
                    {
                        // Detach before storing the new value; otherwise both old and new
                        // collections would keep calling the fixup below.
                        _contratos_compra_lineas_impuestos.CollectionChanged -= FixupContratos_compra_lineas_impuestos;
                    }
                    _contratos_compra_lineas_impuestos = value;
                    if (_contratos_compra_lineas_impuestos != null)
                    {
                        _contratos_compra_lineas_impuestos.CollectionChanged += FixupContratos_compra_lineas_impuestos;
                    }
                    OnNavigationPropertyChanged("Contratos_compra_lineas_impuestos");
                }
            }
        }
        private TrackableCollection<Contratos_compra_lineas_impuestos> _contratos_compra_lineas_impuestos;

        /// <summary>
        /// Links and unlinks Contratos_compra_lineas_impuestos items through their Impuesto
        /// property. Iva's fixup for the same item type writes the Iva property instead, so one
        /// item can belong to both parents' collections.
        /// </summary>
        private void FixupContratos_compra_lineas_impuestos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Contratos_compra_lineas_impuestos item in e.NewItems)
                {
                    // Overwrites any earlier Impuesto on the item; the previous parent's
                    // collection is not edited here.
                    item.Impuesto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Contratos_compra_lineas_impuestos", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Contratos_compra_lineas_impuestos item in e.OldItems)
                {
                    // Skips items already reassigned to another Impuesto, so a move is not undone
                    // by the later removal.
                    if (ReferenceEquals(item.Impuesto, this))
                    {
                        item.Impuesto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Contratos_compra_lineas_impuestos", item);
                    }
                }
            }
        }

        /// <summary>
        /// Collection of Patron_lineas_impuestos. Null is never returned from the getter, and
        /// replacing the instance is only allowed while tracking is off.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Patron_lineas_impuestos> Patron_lineas_impuestos
        {
            get
            {
                if (_patron_lineas_impuestos == null)
                {
                    _patron_lineas_impuestos = new TrackableCollection<Patron_lineas_impuestos>();
                    _patron_lineas_impuestos.CollectionChanged += FixupPatron_lineas_impuestos;
                }
                return _patron_lineas_impuestos;
            }
            set
            {
                if (!ReferenceEquals(_patron_lineas_impuestos, value))
                {
                    // The check comes before any handler change, so a refused assignment leaves
                    // the old collection fully hooked.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_patron_lineas_impuestos != null)
                    {
                        _patron_lineas_impuestos.CollectionChanged -= FixupPatron_lineas_impuestos;
                    }
                    _patron_lineas_impuestos = value;
                    if (_patron_lineas_impuestos != null)
                    {
                        _patron_lineas_impuestos.CollectionChanged += FixupPatron_lineas_impuestos;
                    }
                    OnNavigationPropertyChanged("Patron_lineas_impuestos");
                }
            }
        }
        private TrackableCollection<Patron_lineas_impuestos> _patron_lineas_impuestos;

        /// <summary>
        /// Keeps item.Impuesto equal to this for every Patron_lineas_impuestos item added while not
        /// deserializing, and clears it on removal when it still points here.
        /// </summary>
        private void FixupPatron_lineas_impuestos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Patron_lineas_impuestos item in e.NewItems)
                {
                    item.Impuesto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Tracking is started only on items that are not tracking yet; items
                        // already tracked are left as they are.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Patron_lineas_impuestos", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Patron_lineas_impuestos item in e.OldItems)
                {
                    // Example: moving an item from A to B by adding it to B first leaves the item
                    // pointing at B when A later removes it.
                    if (ReferenceEquals(item.Impuesto, this))
                    {
                        item.Impuesto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Patron_lineas_impuestos", item);
                    }
                }
            }
        }

        /// <summary>
        /// Collection of Patron_impuestos, handled by the same get/set rules as the three
        /// properties above.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Patron_impuestos> Patron_impuestos
        {
            get
            {
                if (_patron_impuestos == null)
                {
                    _patron_impuestos = new TrackableCollection<Patron_impuestos>();
                    _patron_impuestos.CollectionChanged += FixupPatron_impuestos;
                }
                return _patron_impuestos;
            }
            set
            {
                if (!ReferenceEquals(_patron_impuestos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Same refusal as the other setters: with tracking on, assigning a
                        // different collection throws and nothing changes.
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_patron_impuestos != null)
                    {
                        _patron_impuestos.CollectionChanged -= FixupPatron_impuestos;
                    }
                    _patron_impuestos = value;
                    if (_patron_impuestos != null)
                    {
                        _patron_impuestos.CollectionChanged += FixupPatron_impuestos;
                    }
                    OnNavigationPropertyChanged("Patron_impuestos");
                }
            }
        }
        private TrackableCollection<Patron_impuestos> _patron_impuestos;

        /// <summary>
        /// Nothing here checks for duplicates. Adding the same item twice sets the same back
        /// reference twice and, while tracking, records two additions.
        /// </summary>
        private void FixupPatron_impuestos(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Patron_impuestos item in e.NewItems)
                {
                    // With tracking off, only this assignment runs for a new item; nothing is
                    // recorded.
                    item.Impuesto = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Patron_impuestos", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Patron_impuestos item in e.OldItems)
                {
                    // The identity test uses the reference, not equality, so another Impuesto with
                    // the same data does not count as this one.
                    if (ReferenceEquals(item.Impuesto, this))
                    {
                        item.Impuesto = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Patron_impuestos", item);
                    }
                }
            }
        }

    }
}
