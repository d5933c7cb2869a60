/*
 * Adds to Alb_venta its link to Series_albaranes_venta and a cascade-delete handler. Assigning the
 * link runs FixupSeries_albaranes_venta, which moves this entity from the old series' Alb_venta
 * collection to the new one. While tracking is on, it keeps the tracker's original value in step
 * before the change notice is raised.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de Alb_venta que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class Alb_venta
    {
        [DataMember]
        [XmlIgnore]
        public Series_albaranes_venta Series_albaranes_venta
        {
            get { return _series_albaranes_venta; }
            set
            {
                // Only a different instance counts as a change; assigning the same one again skips
                // fixup and notice.
                if (!ReferenceEquals(_series_albaranes_venta, value))
                {
                    var previousValue = _series_albaranes_venta;
                    _series_albaranes_venta = value;
                    FixupSeries_albaranes_venta(previousValue);
                    OnNavigationPropertyChanged("Series_albaranes_venta");
                }
            }
        }
        private Series_albaranes_venta _series_albaranes_venta;

        private void FixupSeries_albaranes_venta(Series_albaranes_venta previousValue)
        {
            // No collection is edited during deserialization, while the graph is still being
            // built.
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Alb_venta.Contains(this))
            {
                previousValue.Alb_venta.Remove(this);
            }

            if (Series_albaranes_venta != null && !Series_albaranes_venta.Alb_venta.Contains(this))
            {
                Series_albaranes_venta.Alb_venta.Add(this);
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Setting the link back to its recorded original drops the record. For example, A
                // to B records A; then B to A finds A and removes the key.
                if (ChangeTracker.OriginalValues.ContainsKey("Series_albaranes_venta")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Series_albaranes_venta"], Series_albaranes_venta))
                {
                    ChangeTracker.OriginalValues.Remove("Series_albaranes_venta");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_albaranes_venta", previousValue);
                }
                // A series attached while not tracking starts tracking as well.
                if (Series_albaranes_venta != null && !Series_albaranes_venta.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_albaranes_venta.StartTracking();
                }
            }
        }

        // Se engancha al ObjectStateChanging de la entidad principal: al borrarla, se borra esta.
        internal void HandleCascadeDelete(object sender, ObjectStateChangingEventArgs e)
        {
            // States other than Deleted leave this entity alone.
            if (e.NewState == ObjectState.Deleted)
            {
                this.MarkAsDeleted();
            }
        }
    }
}
