/*
 * Adds to Pres_venta its reference to Series_presupuestos_venta, the fixup that keeps that
 * reference matched to the series' Pres_venta collection, and the handler through which a
 * principal's deletion deletes this object. Assigning the reference moves this object from the old
 * series' collection to the new one. When tracking is on, it also records the previous reference,
 * or drops that record once the original is restored.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de Pres_venta que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class Pres_venta
    {
        [DataMember]
        [XmlIgnore]
        public Series_presupuestos_venta Series_presupuestos_venta
        {
            get { return _series_presupuestos_venta; }
            set
            {
                // Only a different instance triggers fixup, and the event is raised after fixup
                // has updated both collections.
                if (!ReferenceEquals(_series_presupuestos_venta, value))
                {
                    var previousValue = _series_presupuestos_venta;
                    _series_presupuestos_venta = value;
                    FixupSeries_presupuestos_venta(previousValue);
                    OnNavigationPropertyChanged("Series_presupuestos_venta");
                }
            }
        }
        private Series_presupuestos_venta _series_presupuestos_venta;

        private void FixupSeries_presupuestos_venta(Series_presupuestos_venta previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Pres_venta.Contains(this))
            {
                previousValue.Pres_venta.Remove(this);
            }

            // Contains guards the Add, so the collection never holds this object twice.
            if (Series_presupuestos_venta != null && !Series_presupuestos_venta.Pres_venta.Contains(this))
            {
                Series_presupuestos_venta.Pres_venta.Add(this);
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: a change from series S1 to S2 records S1; a later change back to S1
                // removes that record.
                if (ChangeTracker.OriginalValues.ContainsKey("Series_presupuestos_venta")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Series_presupuestos_venta"], Series_presupuestos_venta))
                {
                    ChangeTracker.OriginalValues.Remove("Series_presupuestos_venta");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_presupuestos_venta", previousValue);
                }
                // A new series that is not yet tracked starts tracking along with this entity.
                if (Series_presupuestos_venta != null && !Series_presupuestos_venta.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_presupuestos_venta.StartTracking();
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
