/*
 * Adds the Persona reference to Personas_mensajes and keeps both sides of that link consistent.
 * Assigning Persona moves this entity from the old person's Personas_mensajes collection to the
 * new one's, records the change with the change tracker, and then notifies listeners.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de Personas_mensajes que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class Personas_mensajes
    {
        [DataMember]
        [XmlIgnore]
        public Persona Persona
        {
            get { return _persona; }
            set
            {
                // Reference equality, not Equals, decides whether anything changed, so reassigning
                // the same object runs no fixup and raises no notification.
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
            if (IsDeserializing)
            {
                return;
            }

            // The Contains checks mean this entity is never added twice to the new person's
            // collection, and a null previous or new value skips that side.
            if (previousValue != null && previousValue.Personas_mensajes.Contains(this))
            {
                previousValue.Personas_mensajes.Remove(this);
            }

            if (Persona != null && !Persona.Personas_mensajes.Contains(this))
            {
                Persona.Personas_mensajes.Add(this);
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
                if (Persona != null && !Persona.ChangeTracker.ChangeTrackingEnabled)
                {
                    Persona.StartTracking();
                }
            }
        }

    }
}
