/*
 * Adds two child collections to Formas_envio, Contratos_compra and Patrons, and keeps each item's
 * Formas_envio back-reference in step with whichever collection holds it. Each collection is
 * created on first read and sends its CollectionChanged events to its own fixup handler. That
 * handler sets or clears item.Formas_envio and, while change tracking is on, starts tracking new
 * items and records each addition or removal under the property's name. A whole collection can be
 * swapped only while tracking is off, and the swap moves the handler to the new instance.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de Formas_envio que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class Formas_envio
    {
        /// <summary>
        /// The getter creates the collection and hooks FixupContratos_compra on first read, so it
        /// never returns null and every later Add or Remove runs the fixup.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Contratos_compra> Contratos_compra
        {
            get
            {
                if (_contratos_compra == null)
                {
                    _contratos_compra = new TrackableCollection<Contratos_compra>();
                    _contratos_compra.CollectionChanged += FixupContratos_compra;
                }
                return _contratos_compra;
            }
            set
            {
                // Assigning the instance already held does nothing: it raises no exception and
                // sends no notification.
                if (!ReferenceEquals(_contratos_compra, value))
                {
                    // Swapping the whole collection is refused while tracking is on. Changes then
                    // have to go through Add and Remove so that the fixup records them.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The old collection is unhooked so that, once replaced, it no longer relinks
                    // or records items added to it.
                    if (_contratos_compra != null)
                    {
                        _contratos_compra.CollectionChanged -= FixupContratos_compra;
                    }
                    _contratos_compra = value;
                    if (_contratos_compra != null)
                    {
                        _contratos_compra.CollectionChanged += FixupContratos_compra;
                    }
                    OnNavigationPropertyChanged("Contratos_compra");
                }
            }
        }
        private TrackableCollection<Contratos_compra> _contratos_compra;

        /// <summary>
        /// Returns at once while IsDeserializing is set, so items placed in the collection as the
        /// graph is rebuilt are neither relinked nor recorded.
        /// </summary>
        private void FixupContratos_compra(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            // A Replace event carries both lists: the new item is linked first, then the old one
            // is unlinked.
            if (e.NewItems != null)
            {
                foreach (Contratos_compra item in e.NewItems)
                {
                    // Setting the item's reference to this record keeps both ends of the relation
                    // in agreement whichever side was changed.
                    item.Formas_envio = this;
                    // For example, with tracking on, adding a contract that is not yet tracked
                    // first starts its tracking and then records it as added under
                    // "Contratos_compra".
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Contratos_compra", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Contratos_compra item in e.OldItems)
                {
                    // The reference is cleared only if it still points here, so an item that
                    // already belongs to another Formas_envio keeps its new owner.
                    if (ReferenceEquals(item.Formas_envio, this))
                    {
                        item.Formas_envio = null;
                    }
                    // The removal is recorded even when the item's reference was left alone
                    // because it pointed elsewhere.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Contratos_compra", item);
                    }
                }
            }
        }

        /// <summary>
        /// Patrons follows the same rules as Contratos_compra for lazy creation, refused swaps and
        /// handler moves, with FixupPatrons as its handler.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Patron> Patrons
        {
            get
            {
                if (_patrons == null)
                {
                    _patrons = new TrackableCollection<Patron>();
                    _patrons.CollectionChanged += FixupPatrons;
                }
                return _patrons;
            }
            set
            {
                if (!ReferenceEquals(_patrons, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_patrons != null)
                    {
                        _patrons.CollectionChanged -= FixupPatrons;
                    }
                    _patrons = value;
                    if (_patrons != null)
                    {
                        _patrons.CollectionChanged += FixupPatrons;
                    }
                    OnNavigationPropertyChanged("Patrons");
                }
            }
        }
        private TrackableCollection<Patron> _patrons;

        /// <summary>
        /// Takes the same steps as FixupContratos_compra for Patron items, recording them under
        /// "Patrons".
        /// </summary>
        private void FixupPatrons(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Patron item in e.NewItems)
                {
                    item.Formas_envio = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Patrons", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Patron item in e.OldItems)
                {
                    // Only a back-reference that still points here is cleared.
                    if (ReferenceEquals(item.Formas_envio, this))
                    {
                        item.Formas_envio = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Patrons", item);
                    }
                }
            }
        }

    }
}
