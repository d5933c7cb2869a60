/*
 * Adds to Almacene its one-to-many collection of Patron_lineas_lotes. The collection is created on
 * first read and observed by FixupPatron_lineas_lotes. Adding an item points its Almacene back at
 * this entity and, while tracking is on, records the addition. Removing an item clears its
 * Almacene only if it still points here and records the removal.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de Almacene que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class Almacene
    {
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Patron_lineas_lotes> Patron_lineas_lotes
        {
            get
            {
                // Created on first read and hooked to the fixup, so items added through the getter
                // are always wired back to this entity.
                if (_patron_lineas_lotes == null)
                {
                    _patron_lineas_lotes = new TrackableCollection<Patron_lineas_lotes>();
                    _patron_lineas_lotes.CollectionChanged += FixupPatron_lineas_lotes;
                }
                return _patron_lineas_lotes;
            }
            set
            {
                if (!ReferenceEquals(_patron_lineas_lotes, value))
                {
                    // The collection may be replaced only while tracking is off, since a swap
                    // would bypass the add and remove records. Once tracking is on, the existing
                    // collection must be edited instead.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_patron_lineas_lotes != null)
                    {
                        // The old collection is unhooked so later edits to it no longer change
                        // items' Almacene or this entity's records.
                        _patron_lineas_lotes.CollectionChanged -= FixupPatron_lineas_lotes;
                    }
                    _patron_lineas_lotes = value;
                    if (_patron_lineas_lotes != null)
                    {
                        _patron_lineas_lotes.CollectionChanged += FixupPatron_lineas_lotes;
                    }
                    OnNavigationPropertyChanged("Patron_lineas_lotes");
                }
            }
        }
        private TrackableCollection<Patron_lineas_lotes> _patron_lineas_lotes;

        private void FixupPatron_lineas_lotes(object sender, NotifyCollectionChangedEventArgs e)
        {
            // Items added during deserialization are not rewired or recorded.
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Patron_lineas_lotes item in e.NewItems)
                {
                    // The back-link is set before any recording, and the item is started tracking
                    // first if needed, so it is tracked when its addition is recorded.
                    item.Almacene = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Patron_lineas_lotes", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Patron_lineas_lotes item in e.OldItems)
                {
                    // An item already assigned to another Almacene keeps that new owner; only a
                    // back-link that still points here is cleared.
                    if (ReferenceEquals(item.Almacene, this))
                    {
                        item.Almacene = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Patron_lineas_lotes", item);
                    }
                }
            }
        }

    }
}
