/*
 * Gives Personas_grupos one reference to a Clases_grupos_persona and keeps that object's
 * Personas_grupos collection in step with it. The setter stores the new value, runs the fixup and
 * then raises the navigation notice, in that order. The fixup therefore reads the new value
 * through the property and gets the old one as its argument. During deserialization the fixup
 * returns without doing anything.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de Personas_grupos que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class Personas_grupos
    {
        [DataMember]
        [XmlIgnore]
        public Clases_grupos_persona Clases_grupos_persona
        {
            get { return _clases_grupos_persona; }
            set
            {
                // Only a different instance counts; assigning the one already held runs no fixup
                // and raises no notice.
                if (!ReferenceEquals(_clases_grupos_persona, value))
                {
                    var previousValue = _clases_grupos_persona;
                    _clases_grupos_persona = value;
                    FixupClases_grupos_persona(previousValue);
                    OnNavigationPropertyChanged("Clases_grupos_persona");
                }
            }
        }
        private Clases_grupos_persona _clases_grupos_persona;

        private void FixupClases_grupos_persona(Clases_grupos_persona previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Personas_grupos.Contains(this))
            {
                previousValue.Personas_grupos.Remove(this);
            }

            if (Clases_grupos_persona != null && !Clases_grupos_persona.Personas_grupos.Contains(this))
            {
                Clases_grupos_persona.Personas_grupos.Add(this);
            }
            // With tracking on, the old reference is recorded as the original. The exception is
            // when the tracker already holds the new instance under this key: that entry is
            // dropped instead. So after going from A to B, where A was stored, assigning A again
            // removes the entry.
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Clases_grupos_persona")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Clases_grupos_persona"], Clases_grupos_persona))
                {
                    ChangeTracker.OriginalValues.Remove("Clases_grupos_persona");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Clases_grupos_persona", previousValue);
                }
                if (Clases_grupos_persona != null && !Clases_grupos_persona.ChangeTracker.ChangeTrackingEnabled)
                {
                    Clases_grupos_persona.StartTracking();
                }
            }
        }

    }
}
