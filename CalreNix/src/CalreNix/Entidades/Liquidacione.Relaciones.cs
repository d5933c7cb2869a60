/*
 * Links a Liquidacione to its Series_liquidaciones parent and keeps the parent's Liquidaciones
 * collection in step whenever the link changes. The setter stores the new reference, then
 * FixupSeries_liquidaciones moves this entity from the old parent's collection to the new one and,
 * with tracking on, updates the recorded original parent.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de Liquidacione que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class Liquidacione
    {
        [DataMember]
        [XmlIgnore]
        public Series_liquidaciones Series_liquidaciones
        {
            get { return _series_liquidaciones; }
            set
            {
                // Assigning the same parent returns at once; the field is written before the
                // fixup, which reads the new parent through the property and gets the old one as
                // an argument.
                if (!ReferenceEquals(_series_liquidaciones, value))
                {
                    var previousValue = _series_liquidaciones;
                    _series_liquidaciones = value;
                    FixupSeries_liquidaciones(previousValue);
                    OnNavigationPropertyChanged("Series_liquidaciones");
                }
            }
        }
        private Series_liquidaciones _series_liquidaciones;

        private void FixupSeries_liquidaciones(Series_liquidaciones previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The Contains checks keep this entity from being removed or added twice.
            if (previousValue != null && previousValue.Liquidaciones.Contains(this))
            {
                previousValue.Liquidaciones.Remove(this);
            }

            if (Series_liquidaciones != null && !Series_liquidaciones.Liquidaciones.Contains(this))
            {
                Series_liquidaciones.Liquidaciones.Add(this);
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the new parent equals the recorded original, the change has been undone and
                // the entry is dropped; otherwise the old parent is recorded. Example: A to B
                // records A, then B back to A removes the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Series_liquidaciones")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Series_liquidaciones"], Series_liquidaciones))
                {
                    ChangeTracker.OriginalValues.Remove("Series_liquidaciones");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_liquidaciones", previousValue);
                }
                if (Series_liquidaciones != null && !Series_liquidaciones.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_liquidaciones.StartTracking();
                }
            }
        }

    }
}
