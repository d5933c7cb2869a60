/*
 * Adds a Persona1 reference to Personas_imagenes that stays paired with Persona.Personas_imagenes
 * on the other end. Its tracking records one original value per change and drops that value when
 * the reference returns to it.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de Personas_imagenes que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class Personas_imagenes
    {
        [DataMember]
        [XmlIgnore]
        public Persona Persona1
        {
            get { return _persona1; }
            set
            {
                // Assigning the same Persona again is a no-op, so no fixup or notification runs.
                if (!ReferenceEquals(_persona1, value))
                {
                    var previousValue = _persona1;
                    _persona1 = value;
                    FixupPersona1(previousValue);
                    OnNavigationPropertyChanged("Persona1");
                }
            }
        }
        private Persona _persona1;

        // Relación uno a uno: el otro extremo guarda esta entidad en Personas_imagenes.
        private void FixupPersona1(Persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // The previous Persona is unlinked only if it still points at this image, so it keeps
            // any other image it was already given.
            if (previousValue != null && ReferenceEquals(previousValue.Personas_imagenes, this))
            {
                previousValue.Personas_imagenes = null;
            }

            if (Persona1 != null)
            {
                Persona1.Personas_imagenes = this;
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // If the new value equals the recorded original, the change has been undone and
                // the entry is removed. For example, going from A to B records A, and going from B
                // back to A finds A and deletes the entry. Otherwise, the previous value is
                // recorded.
                if (ChangeTracker.OriginalValues.ContainsKey("Persona1")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Persona1"], Persona1))
                {
                    ChangeTracker.OriginalValues.Remove("Persona1");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Persona1", previousValue);
                }
                if (Persona1 != null && !Persona1.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona1.StartTracking();
                }
            }
        }

    }
}
