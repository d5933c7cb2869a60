/*
 * Keeps the many-to-many link between a Cargo and its Personas_contactos the same on both sides.
 * Adding a contact to Personas_contactos puts this Cargo into the contact's Cargoes, and removing
 * the contact takes this Cargo out again. The collection is built on first read with the fixup
 * handler attached. While tracking is on, each addition or removal is also recorded on the
 * ChangeTracker.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relación varios a varios de Cargo con Personas_contactos: cada contacto lista sus cargos en
    // Cargoes y cada cargo lista sus contactos aquí; añadir o quitar en un lado hace lo mismo en el otro.
    public partial class Cargo
    {
        /// <summary>
        /// Replacing the whole collection is blocked while tracking is on. The replacement does not
        /// add this Cargo to the Cargoes of the contacts it holds; only Add and Remove on the
        /// collection do that.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public TrackableCollection<Personas_contactos> Personas_contactos
        {
            get
            {
                if (_personas_contactos == null)
                {
                    _personas_contactos = new TrackableCollection<Personas_contactos>();
                    _personas_contactos.CollectionChanged += FixupPersonas_contactos;
                }
                return _personas_contactos;
            }
            set
            {
                if (!ReferenceEquals(_personas_contactos, value))
                {
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        throw new InvalidOperationException("Cannot set the FixupChangeTrackingCollection when ChangeTracking is enabled");
                    }
                    if (_personas_contactos != null)
                    {
                        _personas_contactos.CollectionChanged -= FixupPersonas_contactos;
                    }
                    _personas_contactos = value;
                    if (_personas_contactos != null)
                    {
                        _personas_contactos.CollectionChanged += FixupPersonas_contactos;
                    }
                    OnNavigationPropertyChanged("Personas_contactos");
                }
            }
        }
        private TrackableCollection<Personas_contactos> _personas_contactos;

        private void FixupPersonas_contactos(object sender, NotifyCollectionChangedEventArgs e)
        {
            // During deserialization both sides come from the stream, so no mirroring is done.
            if (IsDeserializing)
            {
                return;
            }

            if (e.NewItems != null)
            {
                foreach (Personas_contactos item in e.NewItems)
                {
                    // Checking Contains first means that a pair already listed on the contact's
                    // side is not added a second time.
                    if (!item.Cargoes.Contains(this))
                    {
                        item.Cargoes.Add(this);
                    }
                    // Recording happens even when the contact already listed this Cargo, because
                    // the addition is to this side's collection.
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        if (!item.ChangeTracker.ChangeTrackingEnabled)
                        {
                            item.StartTracking();
                        }
                        ChangeTracker.RecordAdditionToCollectionProperties("Personas_contactos", item);
                    }
                }
            }

            if (e.OldItems != null)
            {
                foreach (Personas_contactos item in e.OldItems)
                {
                    // Removal likewise happens only when this Cargo is present, so removing a
                    // contact that was never linked leaves its Cargoes untouched.
                    if (item.Cargoes.Contains(this))
                    {
                        item.Cargoes.Remove(this);
                    }
                    if (ChangeTracker.ChangeTrackingEnabled)
                    {
                        ChangeTracker.RecordRemovalFromCollectionProperties("Personas_contactos", item);
                    }
                }
            }
        }
    }
}
