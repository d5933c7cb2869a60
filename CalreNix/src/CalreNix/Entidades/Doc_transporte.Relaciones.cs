/*
 * Adds the Persona reference to Doc_transporte and keeps both sides in step. Assigning Persona
 * removes this document from the previous Persona's Doc_transporte collection and adds it to the
 * new one. While tracking, it also records or discards the original value and starts tracking the
 * new Persona.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de Doc_transporte que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class Doc_transporte
    {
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
            if (IsDeserializing)
            {
                return;
            }

            // The Contains checks stop a second Remove or Add when the Persona side's own fixup
            // calls back into this setter.
            if (previousValue != null && previousValue.Doc_transporte.Contains(this))
            {
                previousValue.Doc_transporte.Remove(this);
            }

            if (Persona != null && !Persona.Doc_transporte.Contains(this))
            {
                Persona.Doc_transporte.Add(this);
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // A return to the recorded original drops the entry. For example, with original
                // P1, setting P2 records P1; setting P1 again finds P1 stored and removes
                // "Persona".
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
