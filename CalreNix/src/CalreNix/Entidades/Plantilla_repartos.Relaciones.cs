/*
 * Adds the Asientos_tipo_reparto reference to Plantilla_repartos and keeps the other side's
 * Plantilla_repartos collection in step with it. An assignment detaches this template from the old
 * value's collection and attaches it to the new one. It then updates the original-value record
 * when tracking is enabled and, last, raises the notification.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de Plantilla_repartos que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class Plantilla_repartos
    {
        [DataMember]
        [XmlIgnore]
        public Asientos_tipo_reparto Asientos_tipo_reparto
        {
            get { return _asientos_tipo_reparto; }
            set
            {
                // Assigning null to a linked template unlinks it: the fixup removes it from the
                // previous collection and adds nothing.
                if (!ReferenceEquals(_asientos_tipo_reparto, value))
                {
                    var previousValue = _asientos_tipo_reparto;
                    _asientos_tipo_reparto = value;
                    FixupAsientos_tipo_reparto(previousValue);
                    OnNavigationPropertyChanged("Asientos_tipo_reparto");
                }
            }
        }
        private Asientos_tipo_reparto _asientos_tipo_reparto;

        private void FixupAsientos_tipo_reparto(Asientos_tipo_reparto previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Plantilla_repartos.Contains(this))
            {
                previousValue.Plantilla_repartos.Remove(this);
            }

            if (Asientos_tipo_reparto != null && !Asientos_tipo_reparto.Plantilla_repartos.Contains(this))
            {
                Asientos_tipo_reparto.Plantilla_repartos.Add(this);
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: with original T1, setting T2 records T1; setting T1 again finds the
                // entry equal to the current reference and removes it, leaving no pending change.
                if (ChangeTracker.OriginalValues.ContainsKey("Asientos_tipo_reparto")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Asientos_tipo_reparto"], Asientos_tipo_reparto))
                {
                    ChangeTracker.OriginalValues.Remove("Asientos_tipo_reparto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Asientos_tipo_reparto", previousValue);
                }
                if (Asientos_tipo_reparto != null && !Asientos_tipo_reparto.ChangeTracker.ChangeTrackingEnabled)
                {
                    // A related entity that was not tracking is switched on, so both ends of the
                    // link are tracked.
                    Asientos_tipo_reparto.StartTracking();
                }
            }
        }

    }
}
