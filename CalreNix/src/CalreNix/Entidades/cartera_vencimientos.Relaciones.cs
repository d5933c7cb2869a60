/*
 * Adds the cartera_pagos reference to cartera_vencimientos and keeps it in step with that
 * payment's cartera_vencimientos collection. Assigning a different object runs Fixupcartera_pagos
 * before PropertyChanged is raised. The fixup moves this entity from the old collection to the new
 * one and records or drops the original reference in the change tracker.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de cartera_vencimientos que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class cartera_vencimientos
    {
        [DataMember]
        [XmlIgnore]
        public cartera_pagos cartera_pagos
        {
            get { return _cartera_pagos; }
            set
            {
                if (!ReferenceEquals(_cartera_pagos, value))
                {
                    var previousValue = _cartera_pagos;
                    // The field is assigned before the fixup, which reads the new payment through
                    // the property.
                    _cartera_pagos = value;
                    Fixupcartera_pagos(previousValue);
                    OnNavigationPropertyChanged("cartera_pagos");
                }
            }
        }
        private cartera_pagos _cartera_pagos;

        private void Fixupcartera_pagos(cartera_pagos previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.cartera_vencimientos.Contains(this))
            {
                previousValue.cartera_vencimientos.Remove(this);
            }

            if (cartera_pagos != null && !cartera_pagos.cartera_vencimientos.Contains(this))
            {
                cartera_pagos.cartera_vencimientos.Add(this);
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the stored original is the payment now assigned, the reference is back where
                // it started and the entry is removed; otherwise the previous payment is recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("cartera_pagos")
                    && ReferenceEquals(ChangeTracker.OriginalValues["cartera_pagos"], cartera_pagos))
                {
                    ChangeTracker.OriginalValues.Remove("cartera_pagos");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("cartera_pagos", previousValue);
                }
                // A new payment that is not tracking yet is started, so both ends record their
                // changes.
                if (cartera_pagos != null && !cartera_pagos.ChangeTracker.ChangeTrackingEnabled)
                {
                    cartera_pagos.StartTracking();
                }
            }
        }

    }
}
