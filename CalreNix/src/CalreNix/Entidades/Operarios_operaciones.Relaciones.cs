/*
 * Adds the Operario reference to Operarios_operaciones; the setter and FixupOperario keep it
 * matched with the Operario's Operarios_operaciones collection and with the change tracker, using
 * IsDeserializing, ChangeTracker and OnNavigationPropertyChanged from the main part of the class.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de Operarios_operaciones que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class Operarios_operaciones
    {
        [DataMember]
        [XmlIgnore]
        public Operario Operario
        {
            get { return _operario; }
            set
            {
                // Same instance means no work; the field is assigned before the fixup so it reads
                // the new value through Operario and gets the old one as an argument.
                if (!ReferenceEquals(_operario, value))
                {
                    var previousValue = _operario;
                    _operario = value;
                    FixupOperario(previousValue);
                    OnNavigationPropertyChanged("Operario");
                }
            }
        }
        private Operario _operario;

        private void FixupOperario(Operario previousValue)
        {
            // During deserialization the fixup returns at once, leaving collections and original
            // values alone.
            if (IsDeserializing)
            {
                return;
            }

            if (previousValue != null && previousValue.Operarios_operaciones.Contains(this))
            {
                previousValue.Operarios_operaciones.Remove(this);
            }

            if (Operario != null && !Operario.Operarios_operaciones.Contains(this))
            {
                Operario.Operarios_operaciones.Add(this);
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Having recorded A on a move from A to B, moving back to A removes the entry;
                // moving on to C instead passes B to RecordOriginalValue.
                if (ChangeTracker.OriginalValues.ContainsKey("Operario")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Operario"], Operario))
                {
                    ChangeTracker.OriginalValues.Remove("Operario");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Operario", previousValue);
                }
                // StartTracking is called on a newly linked Operario whose tracking is off.
                if (Operario != null && !Operario.ChangeTracker.ChangeTrackingEnabled)
                {
                    Operario.StartTracking();
                }
            }
        }

    }
}
