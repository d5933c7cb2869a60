/*
 * Keeps the FT_articulos reference of FT_articulo_foto consistent with the FT_articulo_foto
 * collection of the referenced FT_articulos. The setter writes the field, runs FixupFT_articulos
 * with the previous value, and then notifies. The fixup removes this photo from the old article's
 * collection, adds it to the new one, and while tracking is on records or drops the original
 * value.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de FT_articulo_foto que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class FT_articulo_foto
    {
        [DataMember]
        [XmlIgnore]
        public FT_articulos FT_articulos
        {
            get { return _fT_articulos; }
            set
            {
                // A repeated assignment of the same instance skips the fixup and the notice.
                if (!ReferenceEquals(_fT_articulos, value))
                {
                    var previousValue = _fT_articulos;
                    _fT_articulos = value;
                    FixupFT_articulos(previousValue);
                    OnNavigationPropertyChanged("FT_articulos");
                }
            }
        }
        private FT_articulos _fT_articulos;

        private void FixupFT_articulos(FT_articulos previousValue)
        {
            // Nothing is moved while the serializer is still filling the object graph.
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.FT_articulo_foto.Contains(this))
            {
                previousValue.FT_articulo_foto.Remove(this);
            }

            if (FT_articulos != null && !FT_articulos.FT_articulo_foto.Contains(this))
            {
                FT_articulos.FT_articulo_foto.Add(this);
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Example: changing A to B records A; changing B back to A finds A already stored
                // and equal to the current value, so the entry is removed.
                if (ChangeTracker.OriginalValues.ContainsKey("FT_articulos")
                    && ReferenceEquals(ChangeTracker.OriginalValues["FT_articulos"], FT_articulos))
                {
                    ChangeTracker.OriginalValues.Remove("FT_articulos");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("FT_articulos", previousValue);
                }
                // An untracked new article is started so that both ends have tracking on.
                if (FT_articulos != null && !FT_articulos.ChangeTracker.ChangeTrackingEnabled)
                {
                    FT_articulos.StartTracking();
                }
            }
        }

    }
}
