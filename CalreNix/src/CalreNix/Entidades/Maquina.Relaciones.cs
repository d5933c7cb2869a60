/*
 * Adds to Maquina the Fincas_parcelas_operaciones collection used by the related entity's
 * association fixup. The getter creates the collection on first use and subscribes
 * FixupFincas_parcelas_operaciones to its CollectionChanged event. That handler sets or clears
 * each item's Maquina reference and, when tracking is on, records the addition or removal in the
 * ChangeTracker.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de Maquina que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class Maquina
    {
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Fincas_parcelas_operaciones> Fincas_parcelas_operaciones
        {
            get
            {
                // The collection is created lazily, so reading it never returns null, and the
                // fixup handler is already attached.
                if (_fincas_parcelas_operaciones == null)
                {
                    _fincas_parcelas_operaciones = new TrackableCollection<Fincas_parcelas_operaciones>();
                    _fincas_parcelas_operaciones.CollectionChanged += FixupFincas_parcelas_operaciones;
                }
                return _fincas_parcelas_operaciones;
            }
            set
            {
                if (!ReferenceEquals(_fincas_parcelas_operaciones, value))
                {
                    // The collection can be replaced only while change tracking is off; with
                    // tracking on, an exception is thrown.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    // The handler moves to the new collection. Items already in that collection
                    // get no fixup, because assignment raises no CollectionChanged.
                    if (_fincas_parcelas_operaciones != null)
                    {
                        _fincas_parcelas_operaciones.CollectionChanged -= FixupFincas_parcelas_operaciones;
                    }
                    _fincas_parcelas_operaciones = value;
                    if (_fincas_parcelas_operaciones != null)
                    {
                        _fincas_parcelas_operaciones.CollectionChanged += FixupFincas_parcelas_operaciones;
                    }
                    OnNavigationPropertyChanged("Fincas_parcelas_operaciones");
                }
            }
        }
        private TrackableCollection<Fincas_parcelas_operaciones> _fincas_parcelas_operaciones;

        private void FixupFincas_parcelas_operaciones(object sender, NotifyCollectionChangedEventArgs e)
        {
            // During deserialization, items keep the references they were read with.
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Fincas_parcelas_operaciones item in e.NewItems)
                {
                    // Setting item.Maquina ties the item's reference to this Maquina, so an item
                    // added here points back at it.
                    item.Maquina = this;
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        // An added item that is not tracking is started before its addition is
                        // recorded on this Maquina.
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Fincas_parcelas_operaciones", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Fincas_parcelas_operaciones item in e.OldItems)
                {
                    // The reference is cleared only if the item still points at this Maquina, so
                    // an item already moved to another one keeps its new parent.
                    if (ReferenceEquals(item.Maquina, this))
                    {
                        item.Maquina = null;
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Fincas_parcelas_operaciones", item);
                    }
                }
            }
        }

    }
}
