/*
 * Keeps four child collections of Denom_origen in step with the Denom_origen reference held by
 * each child item. Each collection is created on first read and wired to its own handler. When
 * items enter or leave a collection, the handler points the item at this entity or detaches it.
 * Once change tracking is on, the handler also records the addition or removal in this entity's
 * ChangeTracker and starts tracking on added items. The properties and handlers rely on
 * ChangeTracker, IsDeserializing and OnNavigationPropertyChanged from the other parts of the
 * class.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de Denom_origen que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class Denom_origen
    {
        /// <summary>
        /// Reading the property never yields null: a missing collection is created empty and
        /// subscribed to FixupDenom_origen_acciones before it is returned, so callers can add to it
        /// at once.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Denom_origen_acciones> Denom_origen_acciones
        {
            get
            {
                if (_denom_origen_acciones == null)
                {
                    _denom_origen_acciones = new TrackableCollection<Denom_origen_acciones>();
                    _denom_origen_acciones.CollectionChanged += FixupDenom_origen_acciones;
                }
                return _denom_origen_acciones;
            }
            set
            {
                // Assigning the instance already held does nothing, with no exception and no
                // notification, even while tracking is on.
                if (!ReferenceEquals(_denom_origen_acciones, value))
                {
                    // Swapping the whole instance raises no CollectionChanged, so none of the
                    // per-item additions or removals would be recorded; the setter therefore
                    // refuses any different instance while tracking is on.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The old collection is unhooked first; left subscribed, later changes to it
                    // would still repoint its items at this entity.
                    if (_denom_origen_acciones != null)
                    {
                        _denom_origen_acciones.CollectionChanged -= FixupDenom_origen_acciones;
                    }
                    _denom_origen_acciones = value;
                    // Null is accepted and stored; the next read of the property replaces it with
                    // a new empty, subscribed collection.
                    if (_denom_origen_acciones != null)
                    {
                        _denom_origen_acciones.CollectionChanged += FixupDenom_origen_acciones;
                    }
                    OnNavigationPropertyChanged("Denom_origen_acciones");
                }
            }
        }
        private TrackableCollection<Denom_origen_acciones> _denom_origen_acciones;

        /// <summary>
        /// Runs on every change to Denom_origen_acciones and handles NewItems before OldItems, so
        /// an event that carries both lists is treated as additions followed by removals.
        /// </summary>
        private void FixupDenom_origen_acciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            // During deserialization the items arrive with their references already in the stream,
            // so the handler leaves them as they are and records nothing.
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Denom_origen_acciones item in e.NewItems)
                {
                    // Setting the item's back-reference keeps both ends consistent; an item that
                    // already points here is simply given the same reference again.
                    item.Denom_origen = this;
                    // Bookkeeping happens only once this entity is tracked; an untracked item
                    // added to a tracked parent starts tracking first, so its own later changes
                    // are recorded as well.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Denom_origen_acciones", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Denom_origen_acciones item in e.OldItems)
                {
                    // Only items still pointing here are detached. For example, if an item is
                    // reassigned to another Denom_origen Y and then removed from this collection,
                    // its reference is Y, so it keeps Y instead of being set to null.
                    if (ReferenceEquals(item.Denom_origen, this))
                    {
                        item.Denom_origen = null;
                    }
                    // The removal is recorded even when the item already belongs elsewhere,
                    // because it did leave this collection.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Denom_origen_acciones", item);
                    }
                }
            }
        }

        /// <summary>
        /// Same lazy creation and replacement rules as Denom_origen_acciones, applied to
        /// Denom_origen_art items and their handler FixupDenom_origen_art.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Denom_origen_art> Denom_origen_art
        {
            get
            {
                if (_denom_origen_art == null)
                {
                    _denom_origen_art = new TrackableCollection<Denom_origen_art>();
                    _denom_origen_art.CollectionChanged += FixupDenom_origen_art;
                }
                return _denom_origen_art;
            }
            set
            {
                if (!ReferenceEquals(_denom_origen_art, value))
                {
                    // The same-instance test comes before this check, so re-assigning the current
                    // collection never throws while tracking is on.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_denom_origen_art != null)
                    {
                        _denom_origen_art.CollectionChanged -= FixupDenom_origen_art;
                    }
                    _denom_origen_art = value;
                    if (_denom_origen_art != null)
                    {
                        _denom_origen_art.CollectionChanged += FixupDenom_origen_art;
                    }
                    OnNavigationPropertyChanged("Denom_origen_art");
                }
            }
        }
        private TrackableCollection<Denom_origen_art> _denom_origen_art;

        /// <summary>
        /// Mirrors FixupDenom_origen_acciones and records changes under the name
        /// "Denom_origen_art", which keeps this collection's entries apart in the tracker.
        /// </summary>
        private void FixupDenom_origen_art(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Denom_origen_art item in e.NewItems)
                {
                    item.Denom_origen = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Denom_origen_art", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Denom_origen_art item in e.OldItems)
                {
                    // Items already moved to another Denom_origen keep their new parent, exactly
                    // as in the first handler.
                    if (ReferenceEquals(item.Denom_origen, this))
                    {
                        item.Denom_origen = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Denom_origen_art", item);
                    }
                }
            }
        }

        /// <summary>
        /// Denom_origen_param follows the same pattern; the string given to
        /// OnNavigationPropertyChanged and to the tracker must match the property name exactly.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Denom_origen_param> Denom_origen_param
        {
            get
            {
                if (_denom_origen_param == null)
                {
                    _denom_origen_param = new TrackableCollection<Denom_origen_param>();
                    _denom_origen_param.CollectionChanged += FixupDenom_origen_param;
                }
                return _denom_origen_param;
            }
            set
            {
                if (!ReferenceEquals(_denom_origen_param, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_denom_origen_param != null)
                    {
                        _denom_origen_param.CollectionChanged -= FixupDenom_origen_param;
                    }
                    _denom_origen_param = value;
                    if (_denom_origen_param != null)
                    {
                        _denom_origen_param.CollectionChanged += FixupDenom_origen_param;
                    }
                    OnNavigationPropertyChanged("Denom_origen_param");
                }
            }
        }
        private TrackableCollection<Denom_origen_param> _denom_origen_param;

        /// <summary>
        /// Keeps each Denom_origen_param item's Denom_origen reference in line with membership in
        /// this collection, skipping everything while IsDeserializing is set.
        /// </summary>
        private void FixupDenom_origen_param(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Denom_origen_param item in e.NewItems)
                {
                    item.Denom_origen = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Denom_origen_param", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Denom_origen_param item in e.OldItems)
                {
                    // The reference is cleared only when it still names this entity, so removing
                    // an item never undoes a newer assignment.
                    if (ReferenceEquals(item.Denom_origen, this))
                    {
                        item.Denom_origen = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Denom_origen_param", item);
                    }
                }
            }
        }

        /// <summary>
        /// Items of this collection also carry a Denom_origen_variedad reference that
        /// Denom_origen_variedad fixes up through its own collection; this property and its handler
        /// touch only their Denom_origen reference.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Denom_origen_variedad_limites> Denom_origen_variedad_limites
        {
            get
            {
                if (_denom_origen_variedad_limites == null)
                {
                    _denom_origen_variedad_limites = new TrackableCollection<Denom_origen_variedad_limites>();
                    _denom_origen_variedad_limites.CollectionChanged += FixupDenom_origen_variedad_limites;
                }
                return _denom_origen_variedad_limites;
            }
            set
            {
                if (!ReferenceEquals(_denom_origen_variedad_limites, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // Tracking blocks replacement here too; the collection has to be edited
                        // item by item so each change reaches the handler.
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_denom_origen_variedad_limites != null)
                    {
                        _denom_origen_variedad_limites.CollectionChanged -= FixupDenom_origen_variedad_limites;
                    }
                    _denom_origen_variedad_limites = value;
                    if (_denom_origen_variedad_limites != null)
                    {
                        _denom_origen_variedad_limites.CollectionChanged += FixupDenom_origen_variedad_limites;
                    }
                    OnNavigationPropertyChanged("Denom_origen_variedad_limites");
                }
            }
        }
        private TrackableCollection<Denom_origen_variedad_limites> _denom_origen_variedad_limites;

        /// <summary>
        /// Same add and remove handling as the other three handlers; the name
        /// "Denom_origen_variedad_limites" recorded here is also a property name on
        /// Denom_origen_variedad, but each entity keeps its own tracker.
        /// </summary>
        private void FixupDenom_origen_variedad_limites(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Denom_origen_variedad_limites item in e.NewItems)
                {
                    item.Denom_origen = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // Recording only happens after StartTracking has been ensured on the item,
                        // so a tracked parent never records an untracked child.
                        ChangeTracker.RecordAdditionToCollectionProperties("Denom_origen_variedad_limites", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Denom_origen_variedad_limites item in e.OldItems)
                {
                    if (ReferenceEquals(item.Denom_origen, this))
                    {
                        item.Denom_origen = null;
                    }
                    // Removals are recorded whether or not the item's reference was cleared above.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Denom_origen_variedad_limites", item);
                    }
                }
            }
        }

    }
}
