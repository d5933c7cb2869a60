/*
 * Keeps the single Patron_lineas reference of a Patron_repartos in step with that Patron_lineas's
 * Patron_repartos collection. The setter stores the new value first. FixupPatron_lineas then moves
 * this entity out of the old owner's collection and into the new one and records the change in
 * ChangeTracker. Only after that is the navigation notification raised. While deserializing, the
 * fixup does nothing.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de Patron_repartos que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class Patron_repartos
    {
        [DataMember]
        [XmlIgnore]
        public Patron_lineas Patron_lineas
        {
            get { return _patron_lineas; }
            set
            {
                // Reference comparison, so assigning the same instance again runs no fixup and
                // raises nothing.
                if (!ReferenceEquals(_patron_lineas, value))
                {
                    var previousValue = _patron_lineas;
                    _patron_lineas = value;
                    FixupPatron_lineas(previousValue);
                    OnNavigationPropertyChanged("Patron_lineas");
                }
            }
        }
        private Patron_lineas _patron_lineas;

        private void FixupPatron_lineas(Patron_lineas previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Patron_repartos.Contains(this))
            {
                previousValue.Patron_repartos.Remove(this);
            }

            if (Patron_lineas != null && !Patron_lineas.Patron_repartos.Contains(this))
            {
                Patron_lineas.Patron_repartos.Add(this);
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Going back to the value already held as original removes the entry instead of
                // recording. For example, A to B then back to A: the second change finds A held
                // and equal to the new value, so B is not recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("Patron_lineas")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Patron_lineas"], Patron_lineas))
                {
                    ChangeTracker.OriginalValues.Remove("Patron_lineas");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Patron_lineas", previousValue);
                }
                if (Patron_lineas != null && !Patron_lineas.ChangeTracker.ChangeTrackingEnabled)
                {
                    Patron_lineas.StartTracking();
                }
            }
        }

    }
}
