/*
 * Adds to Tipos_expediente_tareas its single reference to Expediente_tareas_generales and the
 * fixup that keeps that reference consistent with the owner's Tipos_expediente_tareas collection.
 * The setter ignores the same instance. Otherwise it stores the value, runs the fixup with the
 * previous value, and notifies listeners without changing the tracker state.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de Tipos_expediente_tareas que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class Tipos_expediente_tareas
    {
        [DataMember]
        [XmlIgnore]
        public Expediente_tareas_generales Expediente_tareas_generales
        {
            get { return _expediente_tareas_generales; }
            set
            {
                if (!ReferenceEquals(_expediente_tareas_generales, value))
                {
                    var previousValue = _expediente_tareas_generales;
                    _expediente_tareas_generales = value;
                    // The fixup runs after the field is set because it reads the new owner through
                    // the property, and it needs the previous owner passed in to remove this task
                    // from it.
                    FixupExpediente_tareas_generales(previousValue);
                    OnNavigationPropertyChanged("Expediente_tareas_generales");
                }
            }
        }
        private Expediente_tareas_generales _expediente_tareas_generales;

        private void FixupExpediente_tareas_generales(Expediente_tareas_generales previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Moves this task out of the previous owner's collection and into the new one's. The
            // Contains checks skip the Remove or Add when the collection side started the change,
            // so no entry is duplicated.
            if (previousValue != null && previousValue.Tipos_expediente_tareas.Contains(this))
            {
                previousValue.Tipos_expediente_tareas.Remove(this);
            }

            if (Expediente_tareas_generales != null && !Expediente_tareas_generales.Tipos_expediente_tareas.Contains(this))
            {
                Expediente_tareas_generales.Tipos_expediente_tareas.Add(this);
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                // Going back to the recorded original drops the entry. For example, A then B
                // records A, and B back to A removes it, so nothing stays pending. Any other
                // change records the previous value.
                if (ChangeTracker.OriginalValues.ContainsKey("Expediente_tareas_generales")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Expediente_tareas_generales"], Expediente_tareas_generales))
                {
                    ChangeTracker.OriginalValues.Remove("Expediente_tareas_generales");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Expediente_tareas_generales", previousValue);
                }
                // A newly referenced owner starts tracking too, so both ends of the link are
                // tracked.
                if (Expediente_tareas_generales != null && !Expediente_tareas_generales.ChangeTracker.ChangeTrackingEnabled)
                {
                    Expediente_tareas_generales.StartTracking();
                }
            }
        }

    }
}
