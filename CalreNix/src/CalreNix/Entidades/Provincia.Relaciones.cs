/*
 * Gives Provincia a Com_autonomas reference and keeps that entity's Provincias collection in step
 * with it. Setting a different instance runs FixupCom_autonomas with the old value before the
 * navigation notice. The fixup is skipped during deserialization. Otherwise it moves this entity
 * between the two Provincias collections, updates the recorded original when tracking is on, and
 * starts tracking on a newly linked Com_autonomas.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de Provincia que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class Provincia
    {
        [DataMember]
        [XmlIgnore]
        public Com_autonomas Com_autonomas
        {
            get { return _com_autonomas; }
            set
            {
                if (!ReferenceEquals(_com_autonomas, value))
                {
                    var previousValue = _com_autonomas;
                    _com_autonomas = value;
                    FixupCom_autonomas(previousValue);
                    OnNavigationPropertyChanged("Com_autonomas");
                }
            }
        }
        private Com_autonomas _com_autonomas;

        private void FixupCom_autonomas(Com_autonomas previousValue)
        {
            // Skipped while deserializing, so the collections and recorded originals stay exactly
            // as the stream builds them.
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Provincias.Contains(this))
            {
                previousValue.Provincias.Remove(this);
            }

            if (Com_autonomas != null && !Com_autonomas.Provincias.Contains(this))
            {
                Com_autonomas.Provincias.Add(this);
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the recorded original is the same instance that is now set, the change has
                // been undone and the entry is dropped. Otherwise the previous reference, which
                // may be null, is recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("Com_autonomas")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Com_autonomas"], Com_autonomas))
                {
                    ChangeTracker.OriginalValues.Remove("Com_autonomas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Com_autonomas", previousValue);
                }
                if (Com_autonomas != null && !Com_autonomas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Com_autonomas.StartTracking();
                }
            }
        }

    }
}
