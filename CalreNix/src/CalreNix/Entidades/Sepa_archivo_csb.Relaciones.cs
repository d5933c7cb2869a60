/*
 * Adds Sepa_archivo_csb's one-to-one reference to a Sepa_cabecera and keeps the cabecera's back
 * reference and the change tracker in step. Setting it calls FixupSepa_cabecera with the old
 * value, and that method does nothing during deserialization.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de Sepa_archivo_csb que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class Sepa_archivo_csb
    {
        [DataMember]
        [XmlIgnore]
        public Sepa_cabecera Sepa_cabecera
        {
            get { return _sepa_cabecera; }
            set
            {
                if (!ReferenceEquals(_sepa_cabecera, value))
                {
                    var previousValue = _sepa_cabecera;
                    _sepa_cabecera = value;
                    FixupSepa_cabecera(previousValue);
                    OnNavigationPropertyChanged("Sepa_cabecera");
                }
            }
        }
        private Sepa_cabecera _sepa_cabecera;

        // Relación uno a uno: el otro extremo guarda esta entidad en Sepa_archivo_csb.
        private void FixupSepa_cabecera(Sepa_cabecera previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The old cabecera's back reference is cleared only if it still names this archive, so
            // a cabecera already linked to another archive keeps that link.
            if (previousValue != null && ReferenceEquals(previousValue.Sepa_archivo_csb, this))
            {
                previousValue.Sepa_archivo_csb = null;
            }

            if (Sepa_cabecera != null)
            {
                Sepa_cabecera.Sepa_archivo_csb = this;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Original values are handled as in the other fixups: going back to the recorded
                // cabecera drops the entry, and any other change records the old one.
                if (ChangeTracker.OriginalValues.ContainsKey("Sepa_cabecera")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Sepa_cabecera"], Sepa_cabecera))
                {
                    ChangeTracker.OriginalValues.Remove("Sepa_cabecera");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Sepa_cabecera", previousValue);
                }
                if (Sepa_cabecera != null && !Sepa_cabecera.ChangeTracker.ChangeTrackingEnabled)
                {
                    Sepa_cabecera.StartTracking();
                }
            }
        }

    }
}
