/*
 * Gives Previsione a Series_previsiones reference and keeps that entity's Previsiones collection
 * in step with it. Assigning a different instance stores it, runs FixupSeries_previsiones with the
 * old value, and only then raises the navigation notice, so listeners see the collections already
 * updated. The fixup does nothing while IsDeserializing is set. Otherwise it moves this entity
 * from the old collection to the new one and, if tracking is on, records the old reference or
 * drops it.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de Previsione que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class Previsione
    {
        [DataMember]
        [XmlIgnore]
        public Series_previsiones Series_previsiones
        {
            get { return _series_previsiones; }
            set
            {
                // Only a different instance counts: assigning the current one again runs no fixup
                // and raises no notice.
                if (!ReferenceEquals(_series_previsiones, value))
                {
                    var previousValue = _series_previsiones;
                    _series_previsiones = value;
                    FixupSeries_previsiones(previousValue);
                    OnNavigationPropertyChanged("Series_previsiones");
                }
            }
        }
        private Series_previsiones _series_previsiones;

        private void FixupSeries_previsiones(Series_previsiones previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The Contains checks keep each collection free of duplicates: this entity leaves the
            // old parent only if it is there, and joins the new one only if it is absent.
            if (previousValue != null && previousValue.Previsiones.Contains(this))
            {
                previousValue.Previsiones.Remove(this);
            }

            if (Series_previsiones != null && !Series_previsiones.Previsiones.Contains(this))
            {
                Series_previsiones.Previsiones.Add(this);
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // A return to the recorded original clears the entry. With original A, setting B
                // records A. Setting A again finds A stored and the same instance as the current
                // value, so the entry is removed.
                if (ChangeTracker.OriginalValues.ContainsKey("Series_previsiones")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Series_previsiones"], Series_previsiones))
                {
                    ChangeTracker.OriginalValues.Remove("Series_previsiones");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_previsiones", previousValue);
                }
                if (Series_previsiones != null && !Series_previsiones.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_previsiones.StartTracking();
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
