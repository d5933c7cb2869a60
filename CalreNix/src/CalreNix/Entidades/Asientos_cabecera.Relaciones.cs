/*
 * Gives Asientos_cabecera a cartera_pagos collection whose membership and back references stay in
 * step. The getter creates the TrackableCollection on first read and subscribes Fixupcartera_pagos
 * to it, so each Add or Remove runs the fixup. An added item gets its Asientos_cabecera set to
 * this entity, and a removed item loses that reference only if it still points here. When change
 * tracking is on, the fixup also starts tracking on each added item and records every addition or
 * removal under the key "cartera_pagos".
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de Asientos_cabecera que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class Asientos_cabecera
    {
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<cartera_pagos> cartera_pagos
        {
            get
            {
                // The collection is created and subscribed in one step, so items added through the
                // very first read are already fixed up.
                if (_cartera_pagos == null)
                {
                    _cartera_pagos = new TrackableCollection<cartera_pagos>();
                    _cartera_pagos.CollectionChanged += Fixupcartera_pagos;
                }
                return _cartera_pagos;
            }
            set
            {
                // Assigning the instance already held does nothing and raises no notification.
                if (!ReferenceEquals(_cartera_pagos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // A wholesale swap raises no per-item change events, so it is refused
                        // while tracking is on; tracked code has to edit the existing collection
                        // instead.
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_cartera_pagos != null)
                    {
                        // Unsubscribing first keeps later edits to the discarded collection from
                        // touching this entity.
                        _cartera_pagos.CollectionChanged -= Fixupcartera_pagos;
                    }
                    _cartera_pagos = value;
                    if (_cartera_pagos != null)
                    {
                        _cartera_pagos.CollectionChanged += Fixupcartera_pagos;
                    }
                    OnNavigationPropertyChanged("cartera_pagos");
                }
            }
        }
        private TrackableCollection<cartera_pagos> _cartera_pagos;

        private void Fixupcartera_pagos(object sender, NotifyCollectionChangedEventArgs e)
        {
            // The fixup is skipped while deserializing, so filling the collection neither rewrites
            // back references nor records changes.
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (cartera_pagos item in e.NewItems)
                {
                    item.Asientos_cabecera = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // An untracked item starts tracking here, so its later edits are recorded
                        // along with its addition.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("cartera_pagos", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (cartera_pagos item in e.OldItems)
                {
                    // Example: an item that was added to another Asientos_cabecera already points
                    // there, so removing it here leaves that reference alone.
                    if (ReferenceEquals(item.Asientos_cabecera, this))
                    {
                        item.Asientos_cabecera = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("cartera_pagos", item);
                    }
                }
            }
        }

    }
}
