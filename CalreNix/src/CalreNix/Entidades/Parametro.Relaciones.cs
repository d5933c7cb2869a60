/*
 * Keeps five reference properties of Parametro in step with the inverse collections on the series
 * entities, and records their original values for change tracking. Each setter ignores a write of
 * the same reference, stores the new value, then calls its fixup with the old one before raising
 * the navigation change notification. The fixup removes this Parametro from the old series'
 * collection, adds it to the new one and, when tracking is on, updates the original-value entry
 * and starts tracking on the newly referenced entity. While IsDeserializing is true, every fixup
 * returns without doing anything.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de Parametro que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class Parametro
    {
        /// <summary>
        /// Reference to a Series_albaranes_compra, paired with that entity's Parametros collection.
        /// DataMember keeps it in data contract serialization, while XmlIgnore leaves it out of XML
        /// serialization.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Series_albaranes_compra Series_albaranes_compra
        {
            get { return _series_albaranes_compra; }
            set
            {
                // The reference check makes assigning the object already held a no-op. So if the
                // inverse side writes back the same value, no second fixup or notification runs.
                if (!ReferenceEquals(_series_albaranes_compra, value))
                {
                    // The old value is captured before the field is overwritten so the fixup can
                    // detach this entity from it. The field must already hold the new value
                    // because the fixup reads the property, not the parameter.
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
            // While IsDeserializing is true the fixup changes nothing, neither the inverse
            // collections nor the tracker.
            if (IsDeserializing)
            {
                return;
            }

            // The Contains checks keep this Parametro in the inverse collection at most once, and
            // skip removal when the entry is already gone.
            if (previousValue != null && previousValue.Parametros.Contains(this))
            {
                previousValue.Parametros.Remove(this);
            }

            if (Series_albaranes_compra != null && !Series_albaranes_compra.Parametros.Contains(this))
            {
                Series_albaranes_compra.Parametros.Add(this);
            }
            // Example with tracking on: going from A to B finds no entry equal to B, so A is
            // recorded as the previous value. If the entry under the key is A and the property is
            // later set back to A, the entry is removed, since the current value equals the
            // original again.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Series_albaranes_compra")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Series_albaranes_compra"], Series_albaranes_compra))
                {
                    ChangeTracker.OriginalValues.Remove("Series_albaranes_compra");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_albaranes_compra", previousValue);
                }
                // A newly referenced series that is not yet tracking is switched on, so changes
                // made through it after the link are tracked too.
                if (Series_albaranes_compra != null && !Series_albaranes_compra.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_albaranes_compra.StartTracking();
                }
            }
        }

        /// <summary>
        /// Reference to a Series_albaranes_venta through its Parametros collection.
        /// Series_albaranes_venta1 and Series_albaranes_venta2 point to the same type, but each
        /// pairs with its own inverse collection, so the three links are independent.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Series_albaranes_venta Series_albaranes_venta
        {
            get { return _series_albaranes_venta; }
            set
            {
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

        /// <summary>
        /// Same detach, attach and tracking steps as FixupSeries_albaranes_compra, with
        /// Series_albaranes_venta.Parametros as the inverse and "Series_albaranes_venta" as the
        /// tracker key.
        /// </summary>
        private void FixupSeries_albaranes_venta(Series_albaranes_venta previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Parametros.Contains(this))
            {
                previousValue.Parametros.Remove(this);
            }

            if (Series_albaranes_venta != null && !Series_albaranes_venta.Parametros.Contains(this))
            {
                Series_albaranes_venta.Parametros.Add(this);
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Series_albaranes_venta")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Series_albaranes_venta"], Series_albaranes_venta))
                {
                    ChangeTracker.OriginalValues.Remove("Series_albaranes_venta");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_albaranes_venta", previousValue);
                }
                if (Series_albaranes_venta != null && !Series_albaranes_venta.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_albaranes_venta.StartTracking();
                }
            }
        }

        /// <summary>
        /// Second reference to a Series_albaranes_venta. Its inverse is Parametros1, not
        /// Parametros, so setting it never touches the list used by Series_albaranes_venta.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Series_albaranes_venta Series_albaranes_venta1
        {
            get { return _series_albaranes_venta1; }
            set
            {
                if (!ReferenceEquals(_series_albaranes_venta1, value))
                {
                    var previousValue = _series_albaranes_venta1;
                    _series_albaranes_venta1 = value;
                    FixupSeries_albaranes_venta1(previousValue);
                    OnNavigationPropertyChanged("Series_albaranes_venta1");
                }
            }
        }
        private Series_albaranes_venta _series_albaranes_venta1;

        private void FixupSeries_albaranes_venta1(Series_albaranes_venta previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Only Parametros1 is edited here. If the same series object is referenced through
            // both Series_albaranes_venta and Series_albaranes_venta1, this Parametro sits once in
            // its Parametros and once in its Parametros1.
            if (previousValue != null && previousValue.Parametros1.Contains(this))
            {
                previousValue.Parametros1.Remove(this);
            }

            if (Series_albaranes_venta1 != null && !Series_albaranes_venta1.Parametros1.Contains(this))
            {
                Series_albaranes_venta1.Parametros1.Add(this);
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // The tracker key is the property name, so each of the three
                // Series_albaranes_venta links keeps its own original value.
                if (ChangeTracker.OriginalValues.ContainsKey("Series_albaranes_venta1")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Series_albaranes_venta1"], Series_albaranes_venta1))
                {
                    ChangeTracker.OriginalValues.Remove("Series_albaranes_venta1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_albaranes_venta1", previousValue);
                }
                if (Series_albaranes_venta1 != null && !Series_albaranes_venta1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_albaranes_venta1.StartTracking();
                }
            }
        }

        /// <summary>
        /// Third reference to a Series_albaranes_venta, paired with that entity's Parametros2
        /// collection.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Series_albaranes_venta Series_albaranes_venta2
        {
            get { return _series_albaranes_venta2; }
            set
            {
                if (!ReferenceEquals(_series_albaranes_venta2, value))
                {
                    var previousValue = _series_albaranes_venta2;
                    _series_albaranes_venta2 = value;
                    FixupSeries_albaranes_venta2(previousValue);
                    OnNavigationPropertyChanged("Series_albaranes_venta2");
                }
            }
        }
        private Series_albaranes_venta _series_albaranes_venta2;

        private void FixupSeries_albaranes_venta2(Series_albaranes_venta previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Parametros2.Contains(this))
            {
                previousValue.Parametros2.Remove(this);
            }

            if (Series_albaranes_venta2 != null && !Series_albaranes_venta2.Parametros2.Contains(this))
            {
                Series_albaranes_venta2.Parametros2.Add(this);
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Series_albaranes_venta2")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Series_albaranes_venta2"], Series_albaranes_venta2))
                {
                    ChangeTracker.OriginalValues.Remove("Series_albaranes_venta2");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_albaranes_venta2", previousValue);
                }
                if (Series_albaranes_venta2 != null && !Series_albaranes_venta2.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_albaranes_venta2.StartTracking();
                }
            }
        }

        /// <summary>
        /// Reference to a Series_presupuestos_venta, paired with that entity's Parametros
        /// collection.
        /// </summary>
        [DataMember]
        [XmlIgnore]
        public Series_presupuestos_venta Series_presupuestos_venta
        {
            get { return _series_presupuestos_venta; }
            set
            {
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

        /// <summary>
        /// Same detach, attach and original-value steps as the other fixups in this part, keyed on
        /// "Series_presupuestos_venta".
        /// </summary>
        private void FixupSeries_presupuestos_venta(Series_presupuestos_venta previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Parametros.Contains(this))
            {
                previousValue.Parametros.Remove(this);
            }

            if (Series_presupuestos_venta != null && !Series_presupuestos_venta.Parametros.Contains(this))
            {
                Series_presupuestos_venta.Parametros.Add(this);
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Series_presupuestos_venta")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Series_presupuestos_venta"], Series_presupuestos_venta))
                {
                    ChangeTracker.OriginalValues.Remove("Series_presupuestos_venta");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Series_presupuestos_venta", previousValue);
                }
                if (Series_presupuestos_venta != null && !Series_presupuestos_venta.ChangeTracker.ChangeTrackingEnabled)
                {
                    Series_presupuestos_venta.StartTracking();
                }
            }
        }

    }
}
