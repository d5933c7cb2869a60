/*
 * Adds to Visita a single reference to a Conceptos_control_presencia and keeps both sides of that
 * link consistent. Setting the property stores the new reference. FixupConceptos_control_presencia
 * then moves this visit from the old concept's Visitas collection to the new one and logs the
 * change with the tracker. Finally the navigation notification is raised. IsDeserializing,
 * ChangeTracker, StartTracking and OnNavigationPropertyChanged come from the rest of the partial
 * class.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de Visita que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class Visita
    {
        [DataMember]
        [XmlIgnore]
        public Conceptos_control_presencia Conceptos_control_presencia
        {
            get { return _conceptos_control_presencia; }
            set
            {
                // Comparison is by reference, so assigning the instance already held does nothing
                // and triggers no fixup.
                if (!ReferenceEquals(_conceptos_control_presencia, value))
                {
                    var previousValue = _conceptos_control_presencia;
                    _conceptos_control_presencia = value;
                    // The field is written before fixup runs, because the fixup reads the new
                    // concept through the property.
                    FixupConceptos_control_presencia(previousValue);
                    OnNavigationPropertyChanged("Conceptos_control_presencia");
                }
            }
        }
        private Conceptos_control_presencia _conceptos_control_presencia;

        private void FixupConceptos_control_presencia(Conceptos_control_presencia previousValue)
        {
            // During deserialization, references are neither moved between collections nor logged
            // as edits.
            if (IsDeserializing)
            {
                return;
            }

            // The Contains check keeps the removal from running when the old concept's collection
            // no longer holds this visit.
            if (previousValue != null && previousValue.Visitas.Contains(this))
            {
                previousValue.Visitas.Remove(this);
            }

            // The Contains check stops the visit from being added twice when the new concept's
            // collection already has it.
            if (Conceptos_control_presencia != null && !Conceptos_control_presencia.Visitas.Contains(this))
            {
                Conceptos_control_presencia.Visitas.Add(this);
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // This undoes a recorded original when the reference returns to it. Suppose the
                // original is A. Going from A to B logs A. If the tracker still holds A when B is
                // set back to A, the entry matches the current value and is removed, so the
                // relation no longer reads as changed.
                if (ChangeTracker.OriginalValues.ContainsKey("Conceptos_control_presencia")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Conceptos_control_presencia"], Conceptos_control_presencia))
                {
                    ChangeTracker.OriginalValues.Remove("Conceptos_control_presencia");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Conceptos_control_presencia", previousValue);
                }
                // A newly linked concept that is not yet tracking is started, so edits to it are
                // recorded while this visit is tracked.
                if (Conceptos_control_presencia != null && !Conceptos_control_presencia.ChangeTracker.ChangeTrackingEnabled)
                {
                    Conceptos_control_presencia.StartTracking();
                }
            }
        }

    }
}
