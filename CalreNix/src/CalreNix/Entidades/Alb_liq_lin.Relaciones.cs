/*
 * Adds to Alb_liq_lin its link to Series_albaranes_liq, inverse to the series' Alb_liq_lin
 * collection. The setter runs FixupSeries_albaranes_liq, which moves this entity between the old
 * and new series' collections, records or cancels the original value while tracking is on, and
 * starts tracking on the new series.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de Alb_liq_lin que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class Alb_liq_lin
    {
        [DataMember]
        [XmlIgnore]
        public Series_albaranes_liq Series_albaranes_liq
        {
            get { return _series_albaranes_liq; }
            set
            {
                // Assigning the same instance again does nothing, so no fixup or notice runs.
                if (!ReferenceEquals(_series_albaranes_liq, value))
                {
                    var previousValue = _series_albaranes_liq;
                    _series_albaranes_liq = value;
                    FixupSeries_albaranes_liq(previousValue);
                    OnNavigationPropertyChanged("Series_albaranes_liq");
                }
            }
        }
        private Series_albaranes_liq _series_albaranes_liq;

        private void FixupSeries_albaranes_liq(Series_albaranes_liq previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The Contains checks keep the entity from being removed when absent or added twice.
            if (previousValue != null && previousValue.Alb_liq_lin.Contains(this))
            {
                previousValue.Alb_liq_lin.Remove(this);
            }

            if (Series_albaranes_liq != null && !Series_albaranes_liq.Alb_liq_lin.Contains(this))
            {
                Series_albaranes_liq.Alb_liq_lin.Add(this);
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Reverting to the recorded series cancels the record. For example, A to B stores
                // A; B to A finds A and removes the key.
                if (ChangeTracker.OriginalValues.ContainsKey("Series_albaranes_liq")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Series_albaranes_liq"], Series_albaranes_liq))
                {
                    ChangeTracker.OriginalValues.Remove("Series_albaranes_liq");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_albaranes_liq", previousValue);
                }
                if (Series_albaranes_liq != null && !Series_albaranes_liq.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_albaranes_liq.StartTracking();
                }
            }
        }

    }
}
