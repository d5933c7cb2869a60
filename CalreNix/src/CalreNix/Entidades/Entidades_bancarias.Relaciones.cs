/*
 * Adds to Entidades_bancarias a collection of Relacion_Conceptos_propios_banco items and keeps
 * both ends of that one-to-many link in step. The getter creates the collection on first read and
 * subscribes FixupRelacion_Conceptos_propios_banco to its CollectionChanged event. The setter
 * moves that subscription to a replacement collection. Every add or remove then reaches the
 * handler, which sets or clears the item's Entidades_bancarias reference and, while this entity is
 * tracked, records the change under the property's name.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de Entidades_bancarias que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class Entidades_bancarias
    {
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Relacion_Conceptos_propios_banco> Relacion_Conceptos_propios_banco
        {
            get
            {
                // The collection is created on first read, so callers never get null. Attaching
                // the handler here is what makes adding an item set its Entidades_bancarias to
                // this entity.
                if (_relacion_Conceptos_propios_banco == null)
                {
                    _relacion_Conceptos_propios_banco = new TrackableCollection<Relacion_Conceptos_propios_banco>();
                    _relacion_Conceptos_propios_banco.CollectionChanged += FixupRelacion_Conceptos_propios_banco;
                }
                return _relacion_Conceptos_propios_banco;
            }
            set
            {
                if (!ReferenceEquals(_relacion_Conceptos_propios_banco, value))
                {
                    // A whole collection can only be swapped while this entity's tracking is off;
                    // otherwise an InvalidOperationException is raised. Items arriving in a
                    // replacement collection raise no CollectionChanged, so none of their
                    // additions would be recorded.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_relacion_Conceptos_propios_banco != null)
                    {
                        // The old collection is unhooked so that later edits to it no longer
                        // rewrite its items' references to this entity.
                        _relacion_Conceptos_propios_banco.CollectionChanged -= FixupRelacion_Conceptos_propios_banco;
                    }
                    _relacion_Conceptos_propios_banco = value;
                    if (_relacion_Conceptos_propios_banco != null)
                    {
                        _relacion_Conceptos_propios_banco.CollectionChanged += FixupRelacion_Conceptos_propios_banco;
                    }
                    OnNavigationPropertyChanged("Relacion_Conceptos_propios_banco");
                }
            }
        }
        private TrackableCollection<Relacion_Conceptos_propios_banco> _relacion_Conceptos_propios_banco;

        private void FixupRelacion_Conceptos_propios_banco(object sender, NotifyCollectionChangedEventArgs e)
        {
            // While the serializer is filling the graph, the handler returns at once, so links
            // being read are neither rewritten nor recorded as changes.
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Relacion_Conceptos_propios_banco item in e.NewItems)
                {
                    item.Entidades_bancarias = this;
                    // Tracking spreads to added items: an untracked item joining a tracked entity
                    // is started first, so its own edits are recorded as well.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Relacion_Conceptos_propios_banco", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Relacion_Conceptos_propios_banco item in e.OldItems)
                {
                    // The back-reference is cleared only if it still points here. An item already
                    // reassigned to another Entidades_bancarias keeps its new owner.
                    if (ReferenceEquals(item.Entidades_bancarias, this))
                    {
                        item.Entidades_bancarias = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Relacion_Conceptos_propios_banco", item);
                    }
                }
            }
        }

    }
}
