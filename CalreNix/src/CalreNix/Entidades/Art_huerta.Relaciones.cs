/*
 * Keeps the one-to-one link between an Art_huerta and its Articulo consistent on both ends. The
 * Articulo setter stores the new reference and then calls FixupArticulo. FixupArticulo detaches
 * the old Articulo, points the new one back at this entity, and updates the tracker's original
 * value.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de Art_huerta que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class Art_huerta
    {
        [DataMember]
        [XmlIgnore]
        public Articulo Articulo
        {
            get { return _articulo; }
            set
            {
                // The field is assigned before FixupArticulo runs, so if the other end's setter
                // assigns this same Articulo back, this ReferenceEquals check ends the loop.
                // OnNavigationPropertyChanged leaves the entity state untouched.
                if (!ReferenceEquals(_articulo, value))
                {
                    var previousValue = _articulo;
                    _articulo = value;
                    FixupArticulo(previousValue);
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }
        private Articulo _articulo;

        // Relación uno a uno: el otro extremo guarda esta entidad en Art_huerta.
        private void FixupArticulo(Articulo previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && ReferenceEquals(previousValue.Art_huerta, this))
            {
                previousValue.Art_huerta = null;
            }

            if (Articulo != null)
            {
                Articulo.Art_huerta = this;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: changing A to B records A. Changing back to A finds A stored and
                // removes the entry, so the relation reads as unchanged.
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Articulo"], Articulo))
                {
                    ChangeTracker.OriginalValues.Remove("Articulo");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo", previousValue);
                }
                if (Articulo != null && !Articulo.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo.StartTracking();
                }
            }
        }

    }
}
