/*
 * Adds the Almacene navigation property to Fac_compra_lineas_lotes and keeps this entity listed in
 * the warehouse's Fac_compra_lineas_lotes collection. The setter assigns the field, passes the old
 * reference to FixupAlmacene and then notifies listeners. IsDeserializing, ChangeTracker and
 * OnNavigationPropertyChanged come from the other part of the class.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de Fac_compra_lineas_lotes que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class Fac_compra_lineas_lotes
    {
        [DataMember]
        [XmlIgnore]
        public Almacene Almacene
        {
            get { return _almacene; }
            set
            {
                // Reassigning the same instance is a no-op, with no fixup and no notification.
                if (!ReferenceEquals(_almacene, value))
                {
                    var previousValue = _almacene;
                    _almacene = value;
                    FixupAlmacene(previousValue);
                    OnNavigationPropertyChanged("Almacene");
                }
            }
        }
        private Almacene _almacene;

        private void FixupAlmacene(Almacene previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The entity is moved out of the old warehouse's collection before it is added to the
            // new one, so it is listed under only the current Almacene.
            if (previousValue != null && previousValue.Fac_compra_lineas_lotes.Contains(this))
            {
                previousValue.Fac_compra_lineas_lotes.Remove(this);
            }

            if (Almacene != null && !Almacene.Fac_compra_lineas_lotes.Contains(this))
            {
                Almacene.Fac_compra_lineas_lotes.Add(this);
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the value stored as the original is the current warehouse again, the entry is
                // dropped and no change remains. Otherwise the previous warehouse is recorded as
                // the original.
                if (ChangeTracker.OriginalValues.ContainsKey("Almacene")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Almacene"], Almacene))
                {
                    ChangeTracker.OriginalValues.Remove("Almacene");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Almacene", previousValue);
                }
                if (Almacene != null && !Almacene.ChangeTracker.ChangeTrackingEnabled)
                {
                    Almacene.StartTracking();
                }
            }
        }

    }
}
