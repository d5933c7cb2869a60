/*
 * Adds to Alb_compra its many-to-one link to Series_albaranes_compra and a cascade-delete handler.
 * Assigning the link runs FixupSeries_albaranes_compra, which moves this entity from the old
 * series' Alb_compra collection to the new one. While tracking is on, it also keeps the tracker's
 * original value for the link, and only then is the change notice raised.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de Alb_compra que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class Alb_compra
    {
        [DataMember]
        [XmlIgnore]
        public Series_albaranes_compra Series_albaranes_compra
        {
            get { return _series_albaranes_compra; }
            set
            {
                // Assigning the same instance again does nothing, so no fixup, notice or tracker
                // update runs.
                if (!ReferenceEquals(_series_albaranes_compra, value))
                {
                    var previousValue = _series_albaranes_compra;
                    _series_albaranes_compra = value;
                    FixupSeries_albaranes_compra(previousValue);
                    OnNavigationPropertyChanged("Series_albaranes_compra");
                }
            }
        }
        private Series_albaranes_compra _series_albaranes_compra;

        private void FixupSeries_albaranes_compra(Series_albaranes_compra previousValue)
        {
            // During deserialization the fixup is skipped, so no collection is edited while the
            // graph is still being built.
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Alb_compra.Contains(this))
            {
                previousValue.Alb_compra.Remove(this);
            }

            if (Series_albaranes_compra != null && !Series_albaranes_compra.Alb_compra.Contains(this))
            {
                Series_albaranes_compra.Alb_compra.Add(this);
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Setting the link back to its recorded original drops the record, as if it never
                // changed. For example, A to B records A; then B to A finds A under the key and
                // removes it.
                if (ChangeTracker.OriginalValues.ContainsKey("Series_albaranes_compra")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Series_albaranes_compra"], Series_albaranes_compra))
                {
                    ChangeTracker.OriginalValues.Remove("Series_albaranes_compra");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_albaranes_compra", previousValue);
                }
                // A series attached while not tracking is made to start tracking, so both ends of
                // the link are tracked together.
                if (Series_albaranes_compra != null && !Series_albaranes_compra.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_albaranes_compra.StartTracking();
                }
            }
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
    }
}
