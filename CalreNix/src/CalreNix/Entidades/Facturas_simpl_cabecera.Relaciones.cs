/*
 * Links each simplified invoice header to one Series_facturas_venta_simpl and keeps that series'
 * Facturas_simpl_cabecera collection in step with the link. Assigning the property stores the new
 * reference, runs FixupSeries_facturas_venta_simpl with the old one, then raises the navigation
 * notification. The fixup moves this header between the two series' collections, keeps
 * ChangeTracker's original value and starts tracking on the new series.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de Facturas_simpl_cabecera que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class Facturas_simpl_cabecera
    {
        [DataMember]
        [XmlIgnore]
        public Series_facturas_venta_simpl Series_facturas_venta_simpl
        {
            get { return _series_facturas_venta_simpl; }
            set
            {
                // Reference comparison: reassigning the same instance does nothing and raises no
                // event. It also ends the round trip if the series' collection handling sets this
                // property back to this same object.
                if (!ReferenceEquals(_series_facturas_venta_simpl, value))
                {
                    var previousValue = _series_facturas_venta_simpl;
                    _series_facturas_venta_simpl = value;
                    FixupSeries_facturas_venta_simpl(previousValue);
                    OnNavigationPropertyChanged("Series_facturas_venta_simpl");
                }
            }
        }
        private Series_facturas_venta_simpl _series_facturas_venta_simpl;

        private void FixupSeries_facturas_venta_simpl(Series_facturas_venta_simpl previousValue)
        {
            // While deserializing, the fixup returns at once, so restoring this reference neither
            // edits any series' collection nor writes to ChangeTracker.
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Facturas_simpl_cabecera.Contains(this))
            {
                previousValue.Facturas_simpl_cabecera.Remove(this);
            }

            if (Series_facturas_venta_simpl != null && !Series_facturas_venta_simpl.Facturas_simpl_cabecera.Contains(this))
            {
                Series_facturas_venta_simpl.Facturas_simpl_cabecera.Add(this);
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: the header starts in series A, and moving it to B records A. Moving it
                // back to A finds A stored as the original and drops the entry, so the link no
                // longer counts as changed.
                if (ChangeTracker.OriginalValues.ContainsKey("Series_facturas_venta_simpl")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Series_facturas_venta_simpl"], Series_facturas_venta_simpl))
                {
                    ChangeTracker.OriginalValues.Remove("Series_facturas_venta_simpl");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_facturas_venta_simpl", previousValue);
                }
                if (Series_facturas_venta_simpl != null && !Series_facturas_venta_simpl.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_facturas_venta_simpl.StartTracking();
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
