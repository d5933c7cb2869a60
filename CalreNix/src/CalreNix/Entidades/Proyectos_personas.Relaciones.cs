/*
 * Adds to Proyectos_personas a Proyecto reference that keeps the project's Proyectos_personas
 * collection in step. A different instance is stored, FixupProyecto runs with the old value, and
 * the navigation notice follows. Outside deserialization, the fixup moves this entity from the old
 * project's collection to the new one. If tracking is on, it records the previous reference, or
 * drops the entry when the original instance is restored.
 */
using System;
using System.Collections.Specialized;
using System.Runtime.Serialization;
using System.Xml.Serialization;

namespace CalreNix
{
    // Relaciones de Proyectos_personas que las entidades relacionadas usan en sus correcciones de
    // asociación y que las partes de esta clase no declaran.
    public partial class Proyectos_personas
    {
        [DataMember]
        [XmlIgnore]
        public Proyecto Proyecto
        {
            get { return _proyecto; }
            set
            {
                if (!ReferenceEquals(_proyecto, value))
                {
                    var previousValue = _proyecto;
                    _proyecto = value;
                    FixupProyecto(previousValue);
                    OnNavigationPropertyChanged("Proyecto");
                }
            }
        }
        private Proyecto _proyecto;

        private void FixupProyecto(Proyecto previousValue)
        {
            if (IsDeserializing)
            {
                return;
            }

            // Removal from the old collection comes first, and the Contains checks stop
            // duplicates, so a move leaves this entity in the new project's collection only.
            if (previousValue != null && previousValue.Proyectos_personas.Contains(this))
            {
                previousValue.Proyectos_personas.Remove(this);
            }

            if (Proyecto != null && !Proyecto.Proyectos_personas.Contains(this))
            {
                Proyecto.Proyectos_personas.Add(this);
            }
            if (ChangeTracker.ChangeTrackingEnabled)
            {
                if (ChangeTracker.OriginalValues.ContainsKey("Proyecto")
                    && ReferenceEquals(ChangeTracker.OriginalValues["Proyecto"], Proyecto))
                {
                    ChangeTracker.OriginalValues.Remove("Proyecto");
                }
                else
                {
                    ChangeTracker.RecordOriginalValue("Proyecto", previousValue);
                }
                // StartTracking is called on a newly linked Proyecto whose tracker is off.
                if (Proyecto != null && !Proyecto.ChangeTracker.ChangeTrackingEnabled)
                {
                    Proyecto.StartTracking();
                }
            }
        }

    }
}
