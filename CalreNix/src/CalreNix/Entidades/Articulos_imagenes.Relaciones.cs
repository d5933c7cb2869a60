/*
 * Adds a one-to-one link from an image record to an article, and keeps that article's
 * Articulos_imagenes reference pointing back at the image whenever Articulo1 is set.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de Articulos_imagenes que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class Articulos_imagenes
    {
        [DataMember]
        [XmlIgnore]
        public Articulo Articulo1
        {
            get { return _articulo1; }
            set
            {
                if (!ReferenceEquals(_articulo1, value))
                {
                    var previousValue = _articulo1;
                    _articulo1 = value;
                    FixupArticulo1(previousValue);
                    OnNavigationPropertyChanged("Articulo1");
                }
            }
        }
        private Articulo _articulo1;

        // Relación uno a uno: el otro extremo guarda esta entidad en Articulos_imagenes.
        private void FixupArticulo1(Articulo previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The old article is unlinked only if it still points at this image, so a link it has
            // already moved elsewhere is left alone.
            if (previousValue != null && ReferenceEquals(previousValue.Articulos_imagenes, this))
            {
                previousValue.Articulos_imagenes = null;
            }

            if (Articulo1 != null)
            {
                Articulo1.Articulos_imagenes = this;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Assigning back the recorded original removes the entry, so the relation no
                // longer counts as changed; otherwise the previous value is passed to
                // RecordOriginalValue. Example: with original A, setting B records A, and setting
                // A again removes the entry.
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo1")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Articulo1"], Articulo1))
                {
                    ChangeTracker.OriginalValues.Remove("Articulo1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo1", previousValue);
                }
                if (Articulo1 != null && !Articulo1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo1.StartTracking();
                }
            }
        }

    }
}
