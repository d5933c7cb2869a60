/*
 * Gives Accion the Denom_origen_acciones collection and keeps both sides of that relation in step.
 * Adding a row to the collection points the row's Accion at this entity, and removing it clears
 * that reference when it still points here. While tracking is on, each addition and removal is
 * also recorded in the ChangeTracker. The collection is created on first read with its handler
 * attached, and it can be replaced only while tracking is off.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de Accion que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class Accion
    {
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
                if (!ReferenceEquals(_denom_origen_acciones, value))
                {
                    // Replacing the whole collection would skip the per-item recording in
                    // FixupDenom_origen_acciones, so it is allowed only while tracking is off.
                    // Assigning the same instance passes the ReferenceEquals check and never
                    // reaches this throw.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_denom_origen_acciones != null)
                    {
                        _denom_origen_acciones.CollectionChanged -= FixupDenom_origen_acciones;
                    }
                    _denom_origen_acciones = value;
                    if (_denom_origen_acciones != null)
                    {
                        _denom_origen_acciones.CollectionChanged += FixupDenom_origen_acciones;
                    }
                    OnNavigationPropertyChanged("Denom_origen_acciones");
                }
            }
        }
        private TrackableCollection<Denom_origen_acciones> _denom_origen_acciones;

        private void FixupDenom_origen_acciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While deserializing, items the serializer adds are neither re-pointed nor recorded
            // as additions.
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Denom_origen_acciones item in e.NewItems)
                {
                    item.Accion = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // An item added to a tracked Accion starts tracking too, so its own later
                        // changes are recorded.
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
                    // The item may already point to another Accion, for example after being moved,
                    // so only a reference still aimed at this entity is cleared. The removal is
                    // recorded either way.
                    if (ReferenceEquals(item.Accion, this))
                    {
                        item.Accion = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Denom_origen_acciones", item);
                    }
                }
            }
        }

    }
}
