/*
 * Gives Parametros_analisis a collection of Denom_origen_param children and keeps each child's
 * Parametros_analisis back-reference in step with it. The getter creates the collection on first
 * read and subscribes FixupDenom_origen_param to its CollectionChanged event. That handler sets or
 * clears the back-reference on added and removed items and, when tracking is on, records the
 * additions and removals in the change tracker.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de Parametros_analisis que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class Parametros_analisis
    {
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Denom_origen_param> Denom_origen_param
        {
            get
            {
                // Lazy creation means the getter never returns null. A null written through the
                // setter is replaced by a new empty collection on the next read.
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
                    // Swapping the whole collection is refused while tracking is on, because the
                    // swap runs no fixup and records no additions or removals.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // Unsubscribing the old collection stops its later changes from editing this
                    // entity's children.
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
                    // Each added item is pointed at this entity. When tracking is on, tracking is
                    // started on the item before the addition is recorded.
                    item.Parametros_analisis = this;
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
                    // An item whose back-reference already points elsewhere, as after a move to
                    // another parent, keeps that reference. Only a link to this entity is cleared.
                    if (ReferenceEquals(item.Parametros_analisis, this))
                    {
                        item.Parametros_analisis = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Denom_origen_param", item);
                    }
                }
            }
        }

    }
}
