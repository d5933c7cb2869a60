/*
 * Links an Articulos_referencia_persona row to one Articulo and one Persona, and both of those
 * keep a collection named Articulos_referencia_persona. Each setter stores the new reference and
 * then calls its fixup. The fixup unlinks the row from the previous owner's collection, links it
 * to the new owner's one and, with tracking on, updates the original-value record and starts
 * tracking on the new owner. Nothing here runs while IsDeserializing is set, so the serializer
 * fills the references without touching collections or the tracker.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de Articulos_referencia_persona que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class Articulos_referencia_persona
    {
        [DataMember]
        [XmlIgnore]
        public Articulo Articulo
        {
            get { return _articulo; }
            set
            {
                // Assigning the reference already held does nothing, so a fixup that writes the
                // same owner back ends here.
                if (!ReferenceEquals(_articulo, value))
                {
                    var previousValue = _articulo;
                    // The field is written before the fixup, so inside it the getter returns the
                    // new owner and previousValue the old one.
                    _articulo = value;
                    FixupArticulo(previousValue);
                    OnNavigationPropertyChanged("Articulo");
                }
            }
        }
        private Articulo _articulo;

        private void FixupArticulo(Articulo previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Removing from the old owner before adding to the new one means that moving the row
            // from article A to B leaves it only in B's collection; the Contains checks skip work
            // that is already done.
            if (previousValue != null && previousValue.Articulos_referencia_persona.Contains(this))
            {
                previousValue.Articulos_referencia_persona.Remove(this);
            }

            if (Articulo != null && !Articulo.Articulos_referencia_persona.Contains(this))
            {
                Articulo.Articulos_referencia_persona.Add(this);
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // With original A, setting B records A, and setting A again finds A stored and
                // deletes the key, so a round trip leaves no recorded change for Articulo.
                if (ChangeTracker.OriginalValues.ContainsKey("Articulo")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Articulo"], Articulo))
                {
                    ChangeTracker.OriginalValues.Remove("Articulo");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Articulo", previousValue);
                }
                // A new owner that is not tracking yet is started, so changes on both ends are
                // tracked together.
                if (Articulo != null && !Articulo.ChangeTracker.ChangeTrackingEnabled)
                {
                    Articulo.StartTracking();
                }
            }
        }

        [DataMember]
        [XmlIgnore]
        public Persona Persona
        {
            get { return _persona; }
            set
            {
                if (!ReferenceEquals(_persona, value))
                {
                    var previousValue = _persona;
                    _persona = value;
                    FixupPersona(previousValue);
                    OnNavigationPropertyChanged("Persona");
                }
            }
        }
        private Persona _persona;

        private void FixupPersona(Persona previousValue)
        {
            // Mirror of FixupArticulo for the Persona side, using the Persona's own
            // Articulos_referencia_persona collection and the "Persona" key in the original
            // values.
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Articulos_referencia_persona.Contains(this))
            {
                previousValue.Articulos_referencia_persona.Remove(this);
            }

            if (Persona != null && !Persona.Articulos_referencia_persona.Contains(this))
            {
                Persona.Articulos_referencia_persona.Add(this);
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Persona")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Persona"], Persona))
                {
                    ChangeTracker.OriginalValues.Remove("Persona");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona", previousValue);
                }
                // As with Articulo, the new Persona starts tracking when this row already tracks.
                if (Persona != null && !Persona.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona.StartTracking();
                }
            }
        }

    }
}
