/*
 * Gives Dav its Dav_lineas collection and the fixup that keeps each line's Dav reference in step
 * with membership in that collection. Adding a line points it at this Dav and, while this Dav is
 * tracking, starts the line's tracking and records the addition. Removing a line clears its Dav
 * only when it still points here, and then records the removal.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de Dav que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class Dav
    {
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Dav_lineas> Dav_lineas
        {
            get
            {
                if (_dav_lineas == null)
                {
                    _dav_lineas = new TrackableCollection<Dav_lineas>();
                    _dav_lineas.CollectionChanged += FixupDav_lineas;
                }
                return _dav_lineas;
            }
            set
            {
                if (!ReferenceEquals(_dav_lineas, value))
                {
                    // Replacing the collection is refused while tracking is on, because the setter
                    // records nothing about the lines it drops or brings in.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_dav_lineas != null)
                    {
                        _dav_lineas.CollectionChanged -= FixupDav_lineas;
                    }
                    _dav_lineas = value;
                    if (_dav_lineas != null)
                    {
                        _dav_lineas.CollectionChanged += FixupDav_lineas;
                    }
                    OnNavigationPropertyChanged("Dav_lineas");
                }
            }
        }
        private TrackableCollection<Dav_lineas> _dav_lineas;

        private void FixupDav_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While a serialized copy is being read, collection changes leave the lines' Dav
            // references and the tracker untouched.
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Dav_lineas item in e.NewItems)
                {
                    item.Dav = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        // The addition is recorded only while this Dav is tracking. Lines added
                        // before tracking starts get their Dav reference but leave no record.
                        ChangeTracker.RecordAdditionToCollectionProperties("Dav_lineas", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Dav_lineas item in e.OldItems)
                {
                    // A line already moved to another Dav keeps it. The removal from this
                    // collection is recorded regardless.
                    if (ReferenceEquals(item.Dav, this))
                    {
                        item.Dav = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Dav_lineas", item);
                    }
                }
            }
        }

    }
}
