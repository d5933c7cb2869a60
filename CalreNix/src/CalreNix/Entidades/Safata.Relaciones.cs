/*
 * Adds Safata's reference to a Series_safata and keeps both ends and the change tracker consistent
 * whenever it changes. The setter saves the old value and calls FixupSeries_safata. Unless
 * deserialization is under way, that method moves this Safata from the old series' Safatas
 * collection to the new one's, then records or drops the original value.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de Safata que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class Safata
    {
        [DataMember]
        [XmlIgnore]
        public Series_safata Series_safata
        {
            get { return _series_safata; }
            set
            {
                if (!ReferenceEquals(_series_safata, value))
                {
                    var previousValue = _series_safata;
                    _series_safata = value;
                    FixupSeries_safata(previousValue);
                    OnNavigationPropertyChanged("Series_safata");
                }
            }
        }
        private Series_safata _series_safata;

        private void FixupSeries_safata(Series_safata previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Safatas.Contains(this))
            {
                previousValue.Safatas.Remove(this);
            }

            // The Safata is added only if absent, so the new series lists it once.
            if (Series_safata != null && !Series_safata.Safatas.Contains(this))
            {
                Series_safata.Safatas.Add(this);
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the new series is the one stored as the original, the reference is back where
                // it started and the entry is dropped; otherwise the old series is recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("Series_safata")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Series_safata"], Series_safata))
                {
                    ChangeTracker.OriginalValues.Remove("Series_safata");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_safata", previousValue);
                }
                if (Series_safata != null && !Series_safata.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_safata.StartTracking();
                }
            }
        }

    }
}
