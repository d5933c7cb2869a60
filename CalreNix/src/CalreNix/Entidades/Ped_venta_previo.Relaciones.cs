/*
 * Keeps the Ped_venta_previo_lineas collection of a Ped_venta_previo and each line's
 * Ped_venta_previo reference pointing at each other. The collection is created on first read with
 * FixupPed_venta_previo_lineas attached to CollectionChanged. That handler sets or clears the back
 * reference of added and removed lines and, with tracking on, logs the additions and removals.
 * Replacing the whole collection is refused once tracking is enabled.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de Ped_venta_previo que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class Ped_venta_previo
    {
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Ped_venta_previo_lineas> Ped_venta_previo_lineas
        {
            get
            {
                // A read never returns null: even after the setter stores null, the next read
                // creates a new empty collection.
                if (_ped_venta_previo_lineas == null)
                {
                    _ped_venta_previo_lineas = new TrackableCollection<Ped_venta_previo_lineas>();
                    _ped_venta_previo_lineas.CollectionChanged += FixupPed_venta_previo_lineas;
                }
                return _ped_venta_previo_lineas;
            }
            set
            {
                if (!ReferenceEquals(_ped_venta_previo_lineas, value))
                {
                    // The tracking check comes after the reference test, so assigning the current
                    // collection again never throws.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_ped_venta_previo_lineas != null)
                    {
                        // The handler moves from the old collection to the new one, so edits to a
                        // discarded collection no longer touch the lines.
                        _ped_venta_previo_lineas.CollectionChanged -= FixupPed_venta_previo_lineas;
                    }
                    _ped_venta_previo_lineas = value;
                    if (_ped_venta_previo_lineas != null)
                    {
                        _ped_venta_previo_lineas.CollectionChanged += FixupPed_venta_previo_lineas;
                    }
                    OnNavigationPropertyChanged("Ped_venta_previo_lineas");
                }
            }
        }
        private TrackableCollection<Ped_venta_previo_lineas> _ped_venta_previo_lineas;

        private void FixupPed_venta_previo_lineas(object sender, NotifyCollectionChangedEventArgs e)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Ped_venta_previo_lineas item in e.NewItems)
                {
                    // Written unconditionally, so a line that pointed at another Ped_venta_previo
                    // now points here.
                    item.Ped_venta_previo = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // An added line is brought into tracking before its addition is logged.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Ped_venta_previo_lineas", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Ped_venta_previo_lineas item in e.OldItems)
                {
                    // Cleared only if the line still points here; a line already moved to another
                    // Ped_venta_previo keeps its new reference.
                    if (ReferenceEquals(item.Ped_venta_previo, this))
                    {
                        item.Ped_venta_previo = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Ped_venta_previo_lineas", item);
                    }
                }
            }
        }

    }
}
