/*
 * Gives Alb_liq two separate links to Series_albaranes_liq, each paired with its own inverse
 * collection, plus a cascade-delete handler. Series_albaranes_liq pairs with the series' Alb_liq
 * collection and Series_albaranes_liq1 with Alb_liq1. Each setter runs its own fixup, which moves
 * this entity between the old and new series' collections and, while tracking is on, keeps an
 * original value under its own key. Because keys and collections differ, the two links may point
 * at the same series or at different ones without affecting each other.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de Alb_liq que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class Alb_liq
    {
        [DataMember]
        [XmlIgnore]
        public Series_albaranes_liq Series_albaranes_liq
        {
            get { return _series_albaranes_liq; }
            set
            {
                // Assigning the same instance again is a no-op, which also stops repeated fixups
                // when the series side assigns it back.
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
            // Skipped during deserialization so the series' collections are not edited while the
            // graph is still being built.
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Alb_liq.Contains(this))
            {
                previousValue.Alb_liq.Remove(this);
            }

            if (Series_albaranes_liq != null && !Series_albaranes_liq.Alb_liq.Contains(this))
            {
                Series_albaranes_liq.Alb_liq.Add(this);
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Returning to the recorded original removes the record. For example, S1 to S2
                // records S1; S2 back to S1 finds S1 and deletes the "Series_albaranes_liq" entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Series_albaranes_liq")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Series_albaranes_liq"], Series_albaranes_liq))
                {
                    ChangeTracker.OriginalValues.Remove("Series_albaranes_liq");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_albaranes_liq", previousValue);
                }
                // A series attached while not tracking starts tracking, so the new end of the link
                // is tracked too.
                if (Series_albaranes_liq != null && !Series_albaranes_liq.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_albaranes_liq.StartTracking();
                }
            }
        }

        /// <summary>
        /// This second link to the same series type is kept apart from the first, with its own
        /// field, fixup, collection and original-value key.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Series_albaranes_liq Series_albaranes_liq1
        {
            get { return _series_albaranes_liq1; }
            set
            {
                if (!ReferenceEquals(_series_albaranes_liq1, value))
                {
                    var previousValue = _series_albaranes_liq1;
                    _series_albaranes_liq1 = value;
                    FixupSeries_albaranes_liq1(previousValue);
                    OnNavigationPropertyChanged("Series_albaranes_liq1");
                }
            }
        }
        private Series_albaranes_liq _series_albaranes_liq1;

        private void FixupSeries_albaranes_liq1(Series_albaranes_liq previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Only Alb_liq1 is touched here, so moving this link never removes the entity from a
            // series' Alb_liq collection held through the first link.
            if (previousValue != null && previousValue.Alb_liq1.Contains(this))
            {
                previousValue.Alb_liq1.Remove(this);
            }

            if (Series_albaranes_liq1 != null && !Series_albaranes_liq1.Alb_liq1.Contains(this))
            {
                Series_albaranes_liq1.Alb_liq1.Add(this);
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Original values are kept under "Series_albaranes_liq1", so reverting this link
                // never cancels a record for the first link.
                if (ChangeTracker.OriginalValues.ContainsKey("Series_albaranes_liq1")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Series_albaranes_liq1"], Series_albaranes_liq1))
                {
                    ChangeTracker.OriginalValues.Remove("Series_albaranes_liq1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_albaranes_liq1", previousValue);
                }
                if (Series_albaranes_liq1 != null && !Series_albaranes_liq1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_albaranes_liq1.StartTracking();
                }
            }
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // Any other state reported by the principal is ignored; only a move to Deleted
            // cascades.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
    }
}
