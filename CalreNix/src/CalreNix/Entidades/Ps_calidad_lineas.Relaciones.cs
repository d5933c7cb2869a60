/*
 * Adds the Articulo reference to Ps_calidad_lineas and keeps it in step with the Ps_calidad_lineas
 * collection on the Articulo side. It relies on IsDeserializing, ChangeTracker and
 * OnNavigationPropertyChanged from the other part of the class. It uses the same order as the
 * Ps_calidad navigation there: store the reference, run the fixup, then notify.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de Ps_calidad_lineas que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class Ps_calidad_lineas
    {
        [DataMember]
        [XmlIgnore]
        public Articulo Articulo
        {
            get { return _articulo; }
            set
            {
                // Reference comparison, so assigning the same Articulo instance again runs no
                // fixup and raises no event.
                if (!ReferenceEquals(_articulo, value))
                {
                    var previousValue = _articulo;
                    _articulo = value;
                    // The field is already updated, so the fixup reads the new Articulo through
                    // the property and receives the old one as its argument.
                    FixupArticulo(previousValue);
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }
        private Articulo _articulo;

        /// <summary>
        /// Moves this line from the old Articulo's collection to the new one. It then records the
        /// relationship change and starts tracking on a new Articulo that is not tracking yet.
        /// </summary>
        private void FixupArticulo(Articulo previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Ps_calidad_lineas.Contains(this))
            {
                previousValue.Ps_calidad_lineas.Remove(this);
            }

            if (Articulo != null && !Articulo.Ps_calidad_lineas.Contains(this))
            {
                Articulo.Ps_calidad_lineas.Add(this);
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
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
